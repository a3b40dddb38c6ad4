namespace TrackIt.Core.Credential.Tests
{
	using System.IO;
	using System.Runtime.Serialization.Formatters.Binary;
	using Xunit;

	/// <summary>
	/// Comparing credentials by principal name and token
	/// </summary>
	public class SecurityCredentialsTests
	{
		/// <summary>
		/// Credentials with the same principal and token are equal, with the same hash
		/// </summary>
		[Fact]
		public void CredentialsCompareByPrincipalAndToken()
		{
			ClientCredentials original = new ClientCredentials("jdoe", "John Doe");
			// Same principal and the original's token, obtained through the registered test
			// component.
			ClientCredentials reissued = new ClientCredentials("jdoe", ClientCredentialsTests.TestComponent, ClientCredentialsTests.TestPassword, "Re-issued", original.Token);

			// Both Equals overloads are checked, the object one and the SecurityCredentials one.
			Assert.True(original.Equals((object)reissued));
			Assert.True(original.Equals((SecurityCredentials)reissued));
			// Equal objects must hash alike, or set and dictionary lookups miss them.
			Assert.Equal(original.GetHashCode(), reissued.GetHashCode());
			// Same principal and full name but a fresh token: the token decides equality, and
			// Description ("Re-issued") is ignored.
			Assert.False(original.Equals(new ClientCredentials("jdoe", "John Doe")));
			// The text says SecurityCredentials whatever the subclass.
			Assert.Equal("SecurityCredentials: [Token: " + original.Token + " Principal Name: jdoe]", original.ToString());
		}

		/// <summary>
		/// Credentials serialized and read back equal the original
		/// </summary>
		[Fact]
		public void SerializedCredentialsReadBackEqual()
		{
			ClientCredentials original = new ClientCredentials("jdoe", "John Doe", "Engineer");
			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, original);
				// Rewind first, or Deserialize starts reading at the end of the stream.
				stream.Position = 0;
				ClientCredentials copy = (ClientCredentials)formatter.Deserialize(stream);

				Assert.Equal(original, copy);
				// Checked on its own because equality ignores Description.
				Assert.Equal("Engineer", copy.Description);
			}
		}

		/// <summary>
		/// Credentials never equal null or an object of another type
		/// </summary>
		[Fact]
		public void CredentialsDoNotEqualNullOrOtherTypes()
		{
			ClientCredentials credentials = new ClientCredentials("jdoe", "John Doe");

			Assert.False(credentials.Equals((object)null));
			Assert.False(credentials.Equals((SecurityCredentials)null));
			Assert.False(credentials.Equals("jdoe"));
		}
	}
}
