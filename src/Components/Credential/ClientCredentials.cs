namespace TrackIt.Core.Credential
{
	using System;
	using TrackIt.Utility.Encryption;
	using TrackIt.Framework.ErrorHandling;

	/// <summary>
	/// Adds encryption to client credentials
	/// </summary>
	[Serializable()]
	public sealed class ClientCredentials : SecurityCredentials
	{
		/// <summary>
		/// Prevent instantiation of this class without passing in principal info
		/// </summary>
		private ClientCredentials()
			: base()
		{
			// Generate the security token
			Token = Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Initializes a new instance of the ClientCredentials class.
		/// </summary>
		/// <param name="principalName">
		/// A human readable key representing the principal
		/// </param>
		/// <param name="fullName">
		/// The descriptive name for the credentials
		/// </param>
		public ClientCredentials(string principalName, string fullName)
			: this()
		{
			// Chaining through this() means Token already holds a fresh GUID string before the
			// names are assigned.
			PrincipalName = principalName;
			FullName = fullName;
		}

		/// <summary>
		/// Initializes a new instance of the ClientCredentials class.
		/// </summary>
		/// <param name="principalName">
		/// A human readable key representing the principal
		/// </param>
		/// <param name="fullName">
		/// A name representing the credentials
		/// </param>
		/// <param name="description">
		/// A more detailed description of the principal
		/// </param>
		public ClientCredentials(string principalName, string fullName, string description)
			: this(principalName, fullName)
		{
			Description = description;
		}

		/// <summary>
		/// Initializes a new instance of the ClientCredentials class.
		/// </summary>
		/// <param name="componentPrincipalName">
		/// A human readable key representing the principal
		/// </param>
		/// <param name="componentName">
		/// The componentName
		/// </param>
		/// <param name="componentPassword">
		/// The component password
		/// </param>
		/// <param name="description">
		/// A more detailed description of the principal
		/// </param>
		/// <param name="securityToken">
		/// A security token to be used instead of a randomly generated token.
		/// </param>
		public ClientCredentials(string componentPrincipalName, string componentName, string componentPassword, string description, string securityToken)
			: this(componentPrincipalName, componentName, description)
		{
			// The supplied token replaces the random GUID only when the component password
			// validates and the token is non-empty. Otherwise the GUID from the private
			// constructor stays, and no error is raised.
			if (ComponentEncryption.IsValidComponentPassword(componentName, componentPassword) && securityToken != null && securityToken.Length > 0)
			{
				this.Token = securityToken;
			}
		}
	}
}
