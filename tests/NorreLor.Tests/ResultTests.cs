/*
 * Checks that PCLFileSharingResult constants are read from the Java enum, one wrapper per
 * constant, in the Java order and with distinct codes. It also checks that a Java exception
 * surfaces as Java.Lang.Throwable. The assembly attribute here sets test ordering for the whole
 * test assembly.
 */
using System.Linq;
using Com.Ingenico.Pclservice;
using Xunit;

// The tests share the JVM's static state (sessions, PclService statics): one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace NorreLor.Tests
{
	public class ResultTests
	{
		[Fact]
		public void ResultCodesAreReadFromTheJavaEnum ()
		{
			PCLFileSharingResult[] values = PCLFileSharingResult.Values ();

			// Assert.Same passes only if ValueOf returns the same wrapper object that the static
			// property returns.
			Assert.Same (PCLFileSharingResult.PCLFileSharingResultOk, PCLFileSharingResult.ValueOf ("PCLFileSharingResultOk"));
			Assert.Equal (0, PCLFileSharingResult.PCLFileSharingResultOk.Value);
			// The Value codes are distinct only if the count of distinct codes equals the number
			// of constants.
			Assert.Equal (values.Length, values.Select (v => v.Value).Distinct ().Count ());
			// Every constant, read through its own property, in the Java order.
			Assert.Equal (values, new[] {
				PCLFileSharingResult.PCLFileSharingResultOk,
				PCLFileSharingResult.PCLFileSharingResultUnknown,
				PCLFileSharingResult.PCLFileSharingResultInvalidParameterError,
				PCLFileSharingResult.PCLFileSharingResultInvalidCallError,
				PCLFileSharingResult.PCLFileSharingResultConnectionError,
				PCLFileSharingResult.PCLFileSharingResultTerminalDisconnected,
				PCLFileSharingResult.PCLFileSharingResultCommunicationError,
				PCLFileSharingResult.PCLFileSharingResultProtocolError,
				PCLFileSharingResult.PCLFileSharingResultTimeoutError,
				PCLFileSharingResult.PCLFileSharingResultInterruptedError,
				PCLFileSharingResult.PCLFileSharingResultAbortedError,
				PCLFileSharingResult.PCLFileSharingResultIdentificationError,
				PCLFileSharingResult.PCLFileSharingResultInvalidRightsError,
				PCLFileSharingResult.PCLFileSharingResultInvalidHandlerError,
				PCLFileSharingResult.PCLFileSharingResultInternalResourceError,
				PCLFileSharingResult.PCLFileSharingResultCompressionError,
				PCLFileSharingResult.PCLFileSharingResultInvalidPackageError,
				PCLFileSharingResult.PCLFileSharingResultInvalidPackageListError,
				PCLFileSharingResult.PCLFileSharingResultNothingToInstallError,
				PCLFileSharingResult.PCLFileSharingResultInstallationError,
				PCLFileSharingResult.PCLFileSharingResultInjectionError,
				PCLFileSharingResult.PCLFileSharingResultServerError,
				PCLFileSharingResult.PCLFileSharingResultPostponedJob,
			});
		}

		[Fact]
		public void ValueOfAnUnknownNameThrowsTheJavaException ()
		{
			// Java's Enum.valueOf throws IllegalArgumentException for an unknown name.
			// ThrowIfPending takes that pending exception and throws it as a Throwable whose
			// message is the Java toString, which starts with the exception's class name.
			var e = Assert.Throws<Java.Lang.Throwable> (() => PCLFileSharingResult.ValueOf ("PCLFileSharingResultMissing"));
			Assert.Contains ("java.lang.IllegalArgumentException", e.Message);
		}
	}
}
