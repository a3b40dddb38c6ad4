namespace TrackIt.Framework.ErrorHandling
{
	using System;

	/// <summary>
	/// The base of the system's exceptions: raised with an error code,
	/// its message is the code's default message formatted with the parameters.
	/// </summary>
	[Serializable]
	public class BaseException : Exception
	{
		/// <summary>
		/// The error code this exception was raised with
		/// </summary>
		private ErrorCode _code;
		/// <summary>
		/// Null for instances made by the parameterless or the wrap-only constructor, since only
		/// the coded constructor sets it.
		/// </summary>
		public ErrorCode Code
		{
			get { return _code; }
		}

		/// <summary>
		/// Initializes a new instance of the BaseException class.
		/// </summary>
		public BaseException()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the BaseException class.
		/// </summary>
		/// <param name="code">
		/// The error code
		/// </param>
		/// <param name="parameters">
		/// The error message parameters
		/// </param>
		public BaseException(ErrorCode code, params object[] parameters)
			: this(null, code, parameters)
		{
		}

		/// <summary>
		/// Initializes a new instance of the BaseException class.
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
		public BaseException(Exception wrappedException, ErrorCode code, params object[] parameters)
			: base(string.Format(code.DefaultMessage, parameters), wrappedException)
		{
			// By now the base call has already read code.DefaultMessage. A null code throws there,
			// and a code whose field carries no DefaultErrorMessage gives string.Format a null
			// format, which throws ArgumentNullException. So every code raised must sit in an
			// attributed static field.
			_code = code;
		}

		/// <summary>
		/// Initializes a new instance of the BaseException class.
		/// </summary>
		/// <param name="wrappedException">
		/// An exception that should be wrapped into this exception type
		/// </param>
		public BaseException(Exception wrappedException)
			: base(wrappedException.Message, wrappedException)
		{
		}
	}
}
