namespace TrackIt.Core.Credential.Tests
{
	using System;
	using Xunit;

	/// <summary>
	/// Issuing credentials to people, and re-issuing them through a registered component
	/// </summary>
	public class ClientCredentialsTests
	{
		/// <summary>
		/// The component that App.config registers, and its password
		/// </summary>
		public const string TestComponent = "TestComponent";
		/// <summary>
		/// App.config must register TestComponent with the Base64 SHA-256 of this password, or
		/// every re-issue test falls back to a random token.
		/// </summary>
		public const string TestPassword = "test-password";

		/// <summary>
		/// Each new credentials object gets the given values and a new random token
		/// </summary>
		[Fact]
		public void IssuedCredentialsGetTheirValuesAndANewToken()
		{
			ClientCredentials first = new ClientCredentials("jdoe", "John Doe");
			ClientCredentials second = new ClientCredentials("jdoe", "John Doe", "Engineer");

			Assert.Equal("jdoe", second.PrincipalName);
			Assert.Equal("John Doe", second.FullName);
			Assert.Equal("Engineer", second.Description);
			Assert.Equal("John Doe", first.FullName);
			// Guid.Parse throws on anything not a GUID, so these lines assert the token format
			// without an Assert.
			Guid.Parse(first.Token);
			Guid.Parse(second.Token);
			// Two issues for the same person and full name still get different tokens.
			Assert.NotEqual(first.Token, second.Token);
		}

		/// <summary>
		/// A registered component with its password re-issues credentials with a known token
		/// </summary>
		[Fact]
		public void RegisteredComponentReissuesWithKnownToken()
		{
			string token = Guid.NewGuid().ToString();

			// The given token is kept only because the component and password pass the
			// registration check.
			ClientCredentials credentials = new ClientCredentials("jdoe", TestComponent, TestPassword, "Re-issued", token);

			Assert.Equal(token, credentials.Token);
			Assert.Equal("jdoe", credentials.PrincipalName);
			Assert.Equal("Re-issued", credentials.Description);
		}

		/// <summary>
		/// A wrong or missing password, an unregistered component or an empty token
		/// leave the random token in place
		/// </summary>
		[Theory]
		[InlineData(TestComponent, "wrong-password", "known-token")]
		[InlineData(TestComponent, null, "known-token")]
		[InlineData("UnregisteredComponent", TestPassword, "known-token")]
		[InlineData(TestComponent, TestPassword, "")]
		public void KnownTokenIsRefused(string componentName, string componentPassword, string token)
		{
			ClientCredentials credentials = new ClientCredentials("jdoe", componentName, componentPassword, "Re-issued", token);

			// The fallback is a new GUID, never the token that was passed in.
			Assert.NotEqual(token, credentials.Token);
			Guid.Parse(credentials.Token);
		}
	}
}
