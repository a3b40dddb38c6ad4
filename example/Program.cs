namespace TrackIt.Example
{
	using System;
	using TrackIt.Core.Credential;

	/// <summary>
	/// Does a caller's part: issues, re-issues and compares credentials
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The component that App.config registers, with its password
		/// </summary>
		private static readonly ComponentName Component = new ComponentName("ExampleComponent", "example-password");

		/// <summary>
		/// Prints issued, re-issued and component credentials, a comparison and an error
		/// </summary>
		public static void Main()
		{
			// Equality goes by principal name and token, and each new credentials object gets a
			// fresh random token, so alice and bob never compare equal.
			ClientCredentials alice = new ClientCredentials("asmith", "Alice Smith");
			ClientCredentials bob = new ClientCredentials("bjones", "Bob Jones", "Auditor");
			Console.WriteLine("Issued: " + alice);
			Console.WriteLine("Issued: " + bob);

			// Keeps alice's token only because App.config registers this component with this
			// password; otherwise a new random token is issued.
			ClientCredentials reissued = new ClientCredentials("asmith", Component.Name, Component.Password, "Re-issued", alice.Token);
			// The wrong password makes the constructor ignore the given token, so refused gets a
			// new random token and does not equal alice.
			ClientCredentials refused = new ClientCredentials("asmith", Component.Name, "wrong-password", "Re-issued", alice.Token);
			Console.WriteLine("Re-issued with known token: " + reissued);
			Console.WriteLine("Wrong password, token refused: " + refused);

			ComponentCredentials component = new ComponentCredentials(Component.Name);
			Console.WriteLine("Component " + component.Description + ": " + component);

			Console.WriteLine("Re-issued equals issued: " + reissued.Equals(alice));

			// The message is the code's default message with "asmith:" in place of {0}.
			InvalidCredentialsException error = new InvalidCredentialsException(CredentialsErrorCode.MalformedCodedCredentials, "asmith:");
			Console.WriteLine("Error " + error.Code.Code + ": " + error.Message);
		}
	}
}
