namespace TrackIt.Framework.ErrorHandling
{
	using System;
	using System.Reflection;

	/// <summary>
	/// A system error code. Its default message is the DefaultErrorMessage
	/// on the static field of its own type that holds it.
	/// </summary>
	public abstract class ErrorCode
	{
		/// <summary>
		/// The code string, such as "Core.Credentials.001"
		/// </summary>
		private string _code;
		public string Code
		{
			get { return _code; }
		}

		/// <summary>
		/// Initializes a new ErrorCode from an exception code.
		/// </summary>
		/// <param name="code">
		/// The code string
		/// </param>
		protected ErrorCode(string code)
		{
			_code = code;
		}

		/// <summary>
		/// The DefaultErrorMessage of the static field that holds this code,
		/// or null if there is none
		/// </summary>
		public string DefaultMessage
		{
			get
			{
				// Only static fields declared on the runtime type of this code are searched,
				// public or not; static fields of base types are not returned without
				// FlattenHierarchy.
				foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
				{
					// Matched by reference, so a separately constructed code with the same string
					// finds no message; the first attributed field found wins.
					if (ReferenceEquals(field.GetValue(null), this))
					{
						DefaultErrorMessageAttribute attribute = (DefaultErrorMessageAttribute)Attribute.GetCustomAttribute(field, typeof(DefaultErrorMessageAttribute));
						if (attribute != null) return attribute.Message;
					}
				}
				return null;
			}
		}
	}
}
