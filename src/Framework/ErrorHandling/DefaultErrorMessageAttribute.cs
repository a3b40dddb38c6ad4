namespace TrackIt.Framework.ErrorHandling
{
	using System;

	/// <summary>
	/// The default message of the error code held by the field it is set on
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class DefaultErrorMessageAttribute : Attribute
	{
		/// <summary>
		/// The message, a format string for the error's parameters
		/// </summary>
		private string _message;
		/// <summary>
		/// Used as a string.Format format: {0}, {1} take the exception's parameters in order, and
		/// literal braces must be written doubled.
		/// </summary>
		public string Message
		{
			get { return _message; }
		}

		/// <summary>
		/// Initializes a new instance of the DefaultErrorMessageAttribute class.
		/// </summary>
		/// <param name="message">
		/// The default message
		/// </param>
		public DefaultErrorMessageAttribute(string message)
		{
			_message = message;
		}
	}
}
