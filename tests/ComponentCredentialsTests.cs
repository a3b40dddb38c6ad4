namespace TrackIt.Core.Credential.Tests
{
	using Xunit;

	/// <summary>
	/// Credentials of system components
	/// </summary>
	public class ComponentCredentialsTests
	{
		/// <summary>
		/// Component credentials share the well-known token and name the component
		/// </summary>
		[Fact]
		public void ComponentCredentialsUseTheWellKnownToken()
		{
			ComponentCredentials credentials = new ComponentCredentials("Indexer");
			credentials.UserName = "indexer-service";

			// Every component shares the principal name "SystemComponent"; the component's own
			// name goes into Description.
			Assert.Equal("SystemComponent", credentials.PrincipalName);
			Assert.Equal("Indexer", credentials.Description);
			Assert.Equal("indexer-service", credentials.UserName);
			Assert.False(string.IsNullOrEmpty(credentials.Token));
			// The token is the same for every component name, so the token cannot tell components
			// apart.
			Assert.Equal(new ComponentCredentials("Scheduler").Token, credentials.Token);
		}
	}
}
