namespace TrackIt.Core.Credential
{
	using System;
	using TrackIt.Utility.Encryption;

	/// <summary>
	/// Credentials used by system components
	/// </summary>
	[Serializable]
	public sealed class ComponentCredentials : SecurityCredentials
	{
		/// <summary>
		/// The well-known component security token
		/// </summary>
		private static readonly string ComponentToken = "COMPONENT_TOKEN_PLACEHOLDER";

		/// <summary>
		/// Initializes a new instance of the ComponentCredentials class.
		/// Prevent instantiation of this class without passing in principal info.
		/// </summary>
		internal ComponentCredentials()
			: base()
		{
			// Use the well known component token
			PrincipalName = "SystemComponent";
			// Every instance gets the same PrincipalName and Token, so any two
			// ComponentCredentials are equal and hash alike.
			Token = ComponentToken;
		}

		/// <summary>
		/// Initializes a new instance of the ComponentCredentials class.
		/// </summary>
		/// <param name="componentName">
		/// A human readable key representing the principal
		/// </param>
		public ComponentCredentials(string componentName)
			: this()
		{
			// The component name goes into Description, which Equals and GetHashCode ignore.
			Description = componentName;
		}

		/// <summary>
		/// Gets or sets the UserName
		/// </summary>
		private string _userName;
		public string UserName
		{
			set
			{
				_userName = value;
			}
			get
			{
				return _userName;
			}
		}
	}
}
