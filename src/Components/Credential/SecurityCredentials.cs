namespace TrackIt.Core.Credential
{
	using System;

	/// <summary>
	/// A Security Credentials object contains identity and security
	/// information regarding a principal. Additional information 
	/// regarding a principal may also be contained in this object.
	/// </summary>
	[Serializable]
	public abstract class SecurityCredentials
	{
		/// <summary>
		/// The token (security identifier) of this principal
		/// </summary>
		private string _token;
		public string Token
		{
			get { return _token; }
			// Token and PrincipalName make up identity, so only subclasses may set them.
			protected set	{ _token = value; }
		}

		/// <summary>
		/// A human readable name of this principal
		/// </summary>
		private string _principalName;
		public string PrincipalName
		{
			get { return _principalName; }
			protected set	{ _principalName = value; }
		}

		/// <summary>
		/// A longer name representing this principal used in messages
		/// </summary>
		private string _fullName;
		public string FullName
		{
			get { return _fullName; }
			protected set	{ _fullName = value; }
		}

		/// <summary>
		/// A description detailing what this principal is
		/// </summary>
		private string _description;
		public string Description
		{
			get { return _description; }
			// Description is publicly settable because it is not part of equality, so changing it
			// never alters an instance's hash code.
			set	{ _description = value; }
		}

		/// <summary>
		/// Determines if the given object instance and this
		/// object instance are the same.
		/// </summary>
		/// <param name="obj">
		/// The object to test equality against
		/// </param>
		/// <returns>
		/// True if the object is equal to this object
		/// False if not or if an inconclusive determination is made
		/// </returns>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			// Any subclass matches here, so credentials of two different subclasses with the same
			// name and token compare equal.
			SecurityCredentials compare = obj as SecurityCredentials;
			if (compare == null) return false;
			return AreTheSameCredentials(this, compare);
		}

		/// <summary>
		/// Determines if the given SecurityCredentials object instance
		/// and this object instance are the same.
		/// </summary>
		/// <param name="compareObj">
		/// The object to compare to this object.
		/// </param>
		/// <returns>
		/// True if the object is equal to this object
		/// False if not or if an inconclusive determination is made
		/// </returns>
		public bool Equals(SecurityCredentials compareObj)
		{
			if (compareObj == null) return false;
			return AreTheSameCredentials(this, compareObj);
		}

		/// <summary>
		/// Serves as a hash function for a particular type
		/// </summary>
		/// <returns>
		/// A hash code for the current Object
		/// </returns>
		public override int GetHashCode()
		{
			// Uses the same two fields as AreTheSameCredentials, so equal instances hash alike. A
			// null PrincipalName or Token throws NullReferenceException.
			return PrincipalName.GetHashCode() ^ Token.GetHashCode();
		}

		/// <summary>
		/// Gets a string representation of the SecurityCredentials instance
		/// </summary>
		/// <returns>
		/// A string representation of the SecurityCredentials instance
		/// </returns>
		public override string ToString()
		{
			return string.Format("SecurityCredentials: [Token: {0} Principal Name: {1}]",
				Token, PrincipalName);
		}

		/// <summary>
		/// Checks to see if the credentials are the same object
		/// (only comparing secure identity properties)
		/// </summary>
		/// <param name="a">
		/// Compare object A
		/// </param>
		/// <param name="b">
		/// Compare object B
		/// </param>
		/// <returns>
		/// True if the credentials are for the same person, false if not
		/// </returns>
		private bool AreTheSameCredentials(SecurityCredentials a, SecurityCredentials b)
		{
			// Only PrincipalName and Token count, compared ordinally and case-sensitively. A null
			// on a's side throws, while a null on b's side just yields false.
			return (a.PrincipalName.Equals(b.PrincipalName) &&
				a.Token.Equals(b.Token));
		}
	}
}
