/*
 * Checks that the four credential exception types, held as BaseException, format a credentials
 * error code's default message with the given parameters, keep that code, and carry a wrapped
 * cause as InnerException. Each test builds one array of all four types from the same arguments,
 * so a single loop of assertions covers every type alike.
 */
namespace TrackIt.Core.Credential.Tests
{
	using System;
	using TrackIt.Framework.ErrorHandling;
	using Xunit;

	/// <summary>
	/// Raising the credential exceptions with credential error codes
	/// </summary>
	public class CredentialsExceptionTests
	{
		/// <summary>
		/// Each exception formats its code's default message and keeps the code
		/// </summary>
		[Fact]
		public void ExceptionsFormatTheDefaultMessageAndKeepTheCode()
		{
			BaseException[] raised =
			{
				new InvalidCredentialsException(CredentialsErrorCode.MalformedCodedCredentials, "jdoe:"),
				new ExpiredCredentialsException(CredentialsErrorCode.MalformedCodedCredentials, "jdoe:"),
				new CredentialsNotInContextException(CredentialsErrorCode.MalformedCodedCredentials, "jdoe:"),
				new ComponentCredentialsException(CredentialsErrorCode.MalformedCodedCredentials, "jdoe:"),
			};

			foreach (BaseException exception in raised)
			{
				Assert.Equal("Malformed test credential spec: jdoe:", exception.Message);
				// Same checks reference identity: ErrorCode.DefaultMessage finds its message by
				// ReferenceEquals against static fields, so the kept code must be that exact
				// instance.
				Assert.Same(CredentialsErrorCode.MalformedCodedCredentials, exception.Code);
				Assert.Null(exception.InnerException);
			}
		}

		/// <summary>
		/// A wrapped exception is the InnerException, with or without a code
		/// </summary>
		[Fact]
		public void WrappedExceptionIsTheInnerException()
		{
			Exception cause = new InvalidOperationException("No thread context");
			BaseException[] coded =
			{
				new InvalidCredentialsException(cause, CredentialsErrorCode.NoCredentialsInContext),
				new ExpiredCredentialsException(cause, CredentialsErrorCode.NoCredentialsInContext),
				new CredentialsNotInContextException(cause, CredentialsErrorCode.NoCredentialsInContext),
				new ComponentCredentialsException(cause, CredentialsErrorCode.NoCredentialsInContext),
			};
			BaseException[] wrapping =
			{
				new InvalidCredentialsException(cause),
				new ExpiredCredentialsException(cause),
				new CredentialsNotInContextException(cause),
				new ComponentCredentialsException(cause),
			};

			foreach (BaseException exception in coded)
			{
				// No parameters are passed, so the expected text is the default message unchanged
				// by string.Format.
				Assert.Equal("No Credentials found in thread context", exception.Message);
				Assert.Same(CredentialsErrorCode.NoCredentialsInContext, exception.Code);
				Assert.Same(cause, exception.InnerException);
			}
			foreach (BaseException exception in wrapping)
			{
				// Only InnerException is checked here; in BaseException the wrap-only constructor
				// copies the cause's Message and sets no code.
				Assert.Same(cause, exception.InnerException);
			}
		}
	}
}
