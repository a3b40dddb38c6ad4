namespace TrackIt.Core.Credential
{
	using System;
	using TrackIt.Framework.ErrorHandling;

	/// <summary>
	/// Represents an attempt to access the passport and none is found in context
	/// </summary>
	[Serializable]
	public class CredentialsNotInContextException : BaseException
	{
		/// <summary>
		/// Initializes a new instance of the CredentialsNotInContextException class.
		/// </summary>
		public CredentialsNotInContextException()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the CredentialsNotInContextException class.
		/// </summary>
		/// <param name="code">
		/// The error code
		/// </param>
		/// <param name="parameters">
		/// The error message parameters
		/// </param>
		public CredentialsNotInContextException(ErrorCode code, params object[] parameters)
			: base(code, parameters)
		{
		}

		/// <summary>
		/// Initializes a new instance of the CredentialsNotInContextException class.
		/// </summary>
		/// <param name="wrappedException">
		/// An exception that should be wrapped into this exception type
		/// </param>
		/// <param name="code">
		/// The error code
		/// </param>
		/// <param name="parameters">
		/// The error message parameters
		/// </param>
		public CredentialsNotInContextException(Exception wrappedException, ErrorCode code, params object[] parameters)
			: base(wrappedException, code, parameters)
		{
		}

		/// <summary>
		/// Initializes a new instance of the CredentialsNotInContextException class.
		/// </summary>
		/// <param name="wrappedException">
		/// An exception that should be wrapped into this exception type
		/// </param>
		public CredentialsNotInContextException(Exception wrappedException)
			: base(wrappedException)
		{
		}
	}
}
