namespace TrackIt.Core.Credential
{
	using System;

	/// <summary>
	/// Both values stay null when the parameterless constructor is used, and neither setter checks
	/// its input.
	/// </summary>
	[Serializable]
	public sealed class ComponentName{
		private string _name;
		private string _password;

		/// <summary>
		/// The Name
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// The Password
		/// </summary>
		public string Password
		{
			get { return _password; }
			set { _password = value; }
		}

		/// <summary>
		/// Creates a new instance of ComponentName.
		/// </summary>
		public ComponentName()
		{
		}

		/// <summary>
		/// Instantiates an Object. Sets the name and password information for this entity based on object values passed in.
		/// </summary>
		public ComponentName(string name, string password)
		{
			Name = name;
			Password = password;
		}
	}
}
