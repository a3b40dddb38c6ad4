namespace TrackIt.Utility.Encryption
{
	using System;
	using System.Configuration;
	using System.Security.Cryptography;
	using System.Text;

	/// <summary>
	/// Checks component passwords against the program's configuration, whose
	/// appSettings register each component under its name with the Base64 of
	/// the SHA-256 of its password's UTF-8 bytes.
	/// </summary>
	public static class ComponentEncryption
	{
		/// <summary>
		/// Determines if the given password is the one registered for the component
		/// </summary>
		/// <param name="componentName">
		/// The component name
		/// </param>
		/// <param name="componentPassword">
		/// The component password
		/// </param>
		/// <returns>
		/// True if the component is registered with this password, false if not
		/// </returns>
		public static bool IsValidComponentPassword(string componentName, string componentPassword)
		{
			// The component name is the appSettings key, so an unregistered name reads as null and
			// the check fails.
			string registeredHash = ConfigurationManager.AppSettings[componentName];
			// A null password is refused here, before GetBytes, which would throw on null.
			if (registeredHash == null || componentPassword == null) return false;
			using (SHA256 sha256 = SHA256.Create())
			{
				byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(componentPassword));
				// Ordinal, case-sensitive match. A 32-byte hash is always 44 Base64 characters
				// ending in one "=", so the stored value must be exactly that, with no spaces.
				return registeredHash == Convert.ToBase64String(hash);
			}
		}
	}
}
