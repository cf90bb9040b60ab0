/*
 * Checks the PclService binding: values read back during a started link, static Java fields, port
 * checks on dynamic bridges, and the exchange wait setter.
 */
using System.IO;
using Com.Ingenico.Pclservice;
using Xunit;

namespace NorreLor.Tests
{
	public class PclServiceTests
	{
		readonly PclService service = new PclService ();

		[Fact]
		public void TheLinkReportsThePairedTerminalWhileStarted ()
		{
			// The "ko" certificate goes into the pairing file, which is why IsSslCertificateKo
			// reads true.
			using var terminal = new Terminal (sslCertificate: "ko");
			service.StartPCLFromJNI (true, false, terminal.PairingFile);
			// The serial number is the one Terminal wrote: "SN-" and the name of its temporary
			// folder.
			Assert.Equal ("SN-" + Path.GetFileName (terminal.Root), service.SerialNumber);
			Assert.True (service.IsDebugLogEnabled);
			Assert.False (service.IsLogCatSet);
			Assert.True (service.IsSslCertificateKo);
			Assert.NotEmpty (service.AddonVersion);

			service.StopPCLFromJNI ();
			Assert.Null (service.SerialNumber);
		}

		[Fact]
		public void StaticFieldsAreTheJavaClassFields ()
		{
			PclService.IsUsbBt = true;
			Assert.True (PclService.IsUsbBt);
			PclService.IsUsbBt = false;
			Assert.False (PclService.IsUsbBt);
			// Reading the field twice must yield one managed wrapper object, not two.
			Assert.Same (PclService.MFileLock, PclService.MFileLock);
		}

		[Fact]
		public void DynamicBridgesAreRefusedOnATakenPortOrOutOfRange ()
		{
			Assert.Equal (0, service.AddDynamicBridgeC (6000, 5000));
			// A second bridge with the same first port is refused, and 70000 is above 65535; the
			// local variant accepts 6000 again, so it keeps its own table, but refuses 0 as its
			// second argument.
			Assert.Equal (-1, service.AddDynamicBridgeC (6000, 5001));
			Assert.Equal (-1, service.AddDynamicBridgeC (70000, 5000));
			Assert.Equal (0, service.AddDynamicBridgeLocalC (6000, 5000));
			Assert.Equal (-1, service.AddDynamicBridgeLocalC (6001, 0));
		}

		[Fact]
		public void SetExchangeWaitTimeReturnsTheWaitItReplaces ()
		{
			int initial = service.SetExchangeWaitTime1us (250);
			Assert.Equal (250, service.SetExchangeWaitTime1us (400));
			// Each call returns the previous wait, and the last call puts the initial value back.
			Assert.Equal (400, service.SetExchangeWaitTime1us (initial));
		}
	}
}
