namespace TrackIt.Core.Credential
{
	using System;
	using TrackIt.Framework.ErrorHandling;

	/// <summary>
	/// Represents an attempt to set the security context is an invalid state. 
	/// </summary>
	[Serializable]
	public class ComponentCredentialsException : BaseException
	{
		/// <summary>
		/// Initializes a new instance of the ComponentCredentialsException class.
		/// </summary>
		public ComponentCredentialsException()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the ComponentCredentialsException class.
		/// </summary>
		/// <param name="code">
		/// The error code
		/// </param>
		/// <param name="parameters">
		/// The error message parameters
		/// </param>
		public ComponentCredentialsException(ErrorCode code, params object[] parameters)
			: base(code, parameters)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ComponentCredentialsException class.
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
		public ComponentCredentialsException(Exception wrappedException, ErrorCode code, params object[] parameters)
			: base(wrappedException, code, parameters)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ComponentCredentialsException class.
		/// </summary>
		/// <param name="wrappedException">
		/// An exception that should be wrapped into this exception type
		/// </param>
		public ComponentCredentialsException(Exception wrappedException)
			: base(wrappedException)
		{
		}
	}
}
