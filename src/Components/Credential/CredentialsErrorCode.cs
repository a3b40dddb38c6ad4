namespace TrackIt.Core.Credential
{
	using System.Runtime.Remoting.Messaging;
	using TrackIt.Framework.ErrorHandling;

	/// <summary>
	/// Manages the system error code and message details for credential related
	/// conditions.
	/// </summary>
	public sealed class CredentialsErrorCode : ErrorCode
	{
		/// <summary>
		/// Initializes a new CredentialsErrorCode from an exception code.
		/// </summary>
		private CredentialsErrorCode(string code)
			:base(code)
		{
		}

		/// <summary>
		/// A human readable decscription of a Error
		/// </summary>
		[DefaultErrorMessage("No Credentials found in thread context")]
		public static readonly CredentialsErrorCode NoCredentialsInContext = new CredentialsErrorCode("Core.Credentials.001");

		/// <summary>
		/// A human readable decscription of a Error
		/// </summary>
		[DefaultErrorMessage("Malformed test credential spec: {0}")]
		public static readonly CredentialsErrorCode MalformedCodedCredentials = new CredentialsErrorCode("Core.Credentials.002");
	}
}
