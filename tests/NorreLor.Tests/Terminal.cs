/*
 * Provides the fixtures that the tests share. Terminal lays out a unique temporary folder holding
 * the terminal's storage, a local folder and a pairing file that names them. Listener answers
 * every file-sharing callback by queueing one line of text, and a test waits on that queue through
 * Next.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using Com.Ingenico.Pclservice;
using Xunit;

namespace NorreLor.Tests
{
	/// <summary>The terminal stand-in of one test: a storage folder, the pairing file that names it, and a local folder.</summary>
	sealed class Terminal : IDisposable
	{
		public readonly string Root, Folder, PairingFile, Local;

		public Terminal (string sslCertificate = "ok")
		{
			// Each Terminal gets its own unique folder, so two in one test do not collide; the
			// folder's name also becomes the serial number.
			Root = Directory.CreateTempSubdirectory ("norrelor-").FullName;
			Folder = Directory.CreateDirectory (Path.Combine (Root, "terminal")).FullName;
			Local = Directory.CreateDirectory (Path.Combine (Root, "local")).FullName;
			PairingFile = Path.Combine (Root, "pairing.properties");
			// The pairing file holds key=value lines naming the folder, the serial number and the
			// certificate state.
			File.WriteAllText (PairingFile, $"folder={Folder}\nserialNumber=SN-{Path.GetFileName (Root)}\nsslCertificate={sslCertificate}\n");
		}

		public void Dispose () => Directory.Delete (Root, true);
	}

	/// <summary>A managed listener of every file-sharing callback, as an app writes one: each call is queued as text.</summary>
	sealed class Listener : Java.Lang.Object,
		PCLFileSharing.IPCLFileSharingOnStart, PCLFileSharing.IPCLFileSharingOnStop, PCLFileSharing.IPCLFileSharingOnUpload,
		PCLFileSharing.IPCLFileSharingOnUploads, PCLFileSharing.IPCLFileSharingOnDelete, PCLFileSharing.IPCLFileSharingOnDownload,
		PCLFileSharing.IPCLFileSharingOnList
	{
		/// <summary>
		/// A BlockingCollection lets a callback queue its line from whatever thread the JVM calls
		/// it on while the test thread waits.
		/// </summary>
		readonly BlockingCollection<string> calls = new BlockingCollection<string> ();

		public string Next ()
		{
			// After 10 seconds with no callback the test fails with a message instead of hanging.
			Assert.True (calls.TryTake (out string call, TimeSpan.FromSeconds (10)), "no callback came");
			return call;
		}

		/// <summary>
		/// The result is turned into text by its ToString; the tests expect that text to be the
		/// constant's name.
		/// </summary>
		public void OnStart (PCLFileSharingResult p0) => calls.Add ("onStart " + p0);
		public void OnStop (PCLFileSharingResult p0) => calls.Add ("onStop " + p0);
		public void OnUpload (PCLFileSharingResult p0) => calls.Add ("onUpload " + p0);
		/// <summary>
		/// The Java Integer arguments are unwrapped with IntValue to give index/total.
		/// </summary>
		public void OnUpload (Java.Lang.Integer p0, Java.Lang.Integer p1, PCLFileSharingResult p2) => calls.Add ($"onUpload {p0.IntValue ()}/{p1.IntValue ()} {p2}");
		public void OnDelete (PCLFileSharingResult p0) => calls.Add ("onDelete " + p0);
		public void OnDownload (PCLFileSharingResult p0) => calls.Add ("onDownload " + p0);
		/// <summary>
		/// A null array becomes "null"; otherwise the entry names are joined with commas.
		/// </summary>
		public void OnList (TeliumFile[] p0) => calls.Add ("onList " + (p0 == null ? "null" : string.Join (",", p0.Select (f => f.Name))));
	}
}
