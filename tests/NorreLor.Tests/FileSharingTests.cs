/*
 * Runs the file-sharing API end to end against a terminal that is only a temporary folder and its
 * pairing file. xUnit builds a fresh Terminal, Listener and PCLFileSharing for each test, and
 * Dispose deletes that terminal's folders. Every call reports through the listener, which queues
 * one line of text per callback. Listener.Next then waits for that line, so each assertion checks
 * the callbacks in the order they came. Start must succeed before an upload or a listing can
 * report Ok; before that they report InvalidCallError or a null listing.
 */
using System;
using System.IO;
using Android.Runtime;
using Com.Ingenico.Pclservice;
using Xunit;

namespace NorreLor.Tests
{
	public class FileSharingTests : IDisposable
	{
		readonly Terminal terminal = new Terminal ();
		readonly Listener listener = new Listener ();
		readonly PCLFileSharing sharing = new PCLFileSharing ();

		/// <summary>
		/// Deletes the terminal's whole temporary tree, including files the tests wrote into Local
		/// and Folder.
		/// </summary>
		public void Dispose () => terminal.Dispose ();

		/// <summary>
		/// Starts LLT mode with this test's pairing file and takes the onStart line off the queue,
		/// so the next Next sees only the callback of the step under test.
		/// </summary>
		void Start ()
		{
			sharing.StartAsLLTMode (new PclService (), terminal.PairingFile, listener);
			Assert.Equal ("onStart PCLFileSharingResultOk", listener.Next ());
		}

		/// <summary>
		/// Writes a source file under the terminal's local folder and gives its full path, ready to
		/// wrap in a Java.IO.File.
		/// </summary>
		string Local (string name, string content)
		{
			string path = Path.Combine (terminal.Local, name);
			File.WriteAllText (path, content);
			return path;
		}

		[Fact]
		public void StartInLLTModeConnectsToThePairedTerminalOnly ()
		{
			// The rewritten pairing file names a folder that does not exist and drops the serial
			// number, which gives ConnectionError; the same sharing object then starts with Ok on
			// a second, valid terminal.
			File.WriteAllText (terminal.PairingFile, "folder=" + Path.Combine (terminal.Root, "missing"));
			sharing.StartAsLLTMode (new PclService (), terminal.PairingFile, listener);
			Assert.Equal ("onStart PCLFileSharingResultConnectionError", listener.Next ());

			using var paired = new Terminal ();
			sharing.StartAsLLTMode (new PclService (), paired.PairingFile, listener);
			Assert.Equal ("onStart PCLFileSharingResultOk", listener.Next ());
		}

		[Fact]
		public void StartAndLaunchDoUpdateChecksThePort ()
		{
			// Port 0 is refused as InvalidParameterError, while 5000 is accepted.
			sharing.StartAndLaunchDoUpdate (new PclService (), terminal.PairingFile, 0, listener);
			Assert.Equal ("onStart PCLFileSharingResultInvalidParameterError", listener.Next ());
			sharing.StartAndLaunchDoUpdate (new PclService (), terminal.PairingFile, 5000, listener);
			Assert.Equal ("onStart PCLFileSharingResultOk", listener.Next ());
		}

		[Fact]
		public void UploadCopiesAFileToTheTerminalOnceStarted ()
		{
			var file = new Java.IO.File (Local ("receipt.txt", "paid"));
			sharing.Upload (file, "logs", listener);
			// Before Start, an upload reports InvalidCallError and copies nothing.
			Assert.Equal ("onUpload PCLFileSharingResultInvalidCallError", listener.Next ());

			Start ();
			sharing.Upload (file, "logs", listener);
			Assert.Equal ("onUpload PCLFileSharingResultOk", listener.Next ());
			// The remote name is a path under the terminal folder; "logs" did not exist before the
			// upload, so the upload creates it.
			Assert.Equal ("paid", File.ReadAllText (Path.Combine (terminal.Folder, "logs", "receipt.txt")));
		}

		[Fact]
		public void UploadOfSeveralFilesReportsEachInTurn ()
		{
			Start ();
			// The array overload reports each file through the (Integer, Integer, result)
			// callback, as index over total: 1/2, then 2/2.
			sharing.Upload (new[] { new Java.IO.File (Local ("a.txt", "A")), new Java.IO.File (Local ("b.txt", "B")) }, "batch", listener);
			Assert.Equal ("onUpload 1/2 PCLFileSharingResultOk", listener.Next ());
			Assert.Equal ("onUpload 2/2 PCLFileSharingResultOk", listener.Next ());
			// Joins both copied contents so that one assertion checks both files.
			Assert.Equal ("AB", File.ReadAllText (Path.Combine (terminal.Folder, "batch", "a.txt")) + File.ReadAllText (Path.Combine (terminal.Folder, "batch", "b.txt")));
		}

		[Fact]
		public void ListTaskGivesTheTerminalFolderNames ()
		{
			File.WriteAllText (Path.Combine (terminal.Folder, "b.cfg"), "");
			Directory.CreateDirectory (Path.Combine (terminal.Folder, "a"));
			new PCLFileSharing.ListTask (sharing, "/", listener).Execute ();
			// Before Start, the listing arrives as a null array, which the listener writes as
			// "null".
			Assert.Equal ("onList null", listener.Next ());

			Start ();
			new PCLFileSharing.ListTask (sharing, "/", listener).Execute ();
			// Both a directory and a file are listed by name only; a comes before b.cfg although
			// b.cfg was made first, so the order is not creation order.
			Assert.Equal ("onList a,b.cfg", listener.Next ());
		}

		[Fact]
		public void DeleteFileTaskRemovesATerminalFile ()
		{
			string path = Path.Combine (terminal.Folder, "old.log");
			File.WriteAllText (path, "");
			Start ();
			// The name is relative to the terminal folder.
			new PCLFileSharing.DeleteFileTask (sharing, "old.log", listener).Execute ();
			Assert.Equal ("onDelete PCLFileSharingResultOk", listener.Next ());
			Assert.False (File.Exists (path));

			// Deleting a name that no longer exists reports InvalidParameterError.
			new PCLFileSharing.DeleteFileTask (sharing, "old.log", listener).Execute ();
			Assert.Equal ("onDelete PCLFileSharingResultInvalidParameterError", listener.Next ());
		}

		[Fact]
		public void DownloadTaskCopiesATerminalFileIntoALocalFolder ()
		{
			Directory.CreateDirectory (Path.Combine (terminal.Folder, "logs"));
			File.WriteAllText (Path.Combine (terminal.Folder, "logs", "day.log"), "closed");
			Start ();
			new PCLFileSharing.DownloadTask (sharing, "logs/day.log", terminal.Local, listener).Execute ();
			Assert.Equal ("onDownload PCLFileSharingResultOk", listener.Next ());
			// The download lands in the local folder under the file's base name, without the logs
			// directory.
			Assert.Equal ("closed", File.ReadAllText (Path.Combine (terminal.Local, "day.log")));

			new PCLFileSharing.DownloadTask (sharing, "logs/night.log", terminal.Local, listener).Execute ();
			Assert.Equal ("onDownload PCLFileSharingResultInvalidParameterError", listener.Next ());
		}

		[Fact]
		public void StopEndsTheSessionOnce ()
		{
			Start ();
			sharing.Stop (listener);
			Assert.Equal ("onStop PCLFileSharingResultOk", listener.Next ());
			sharing.Stop (listener);
			// A second Stop, with no session left, reports InvalidCallError.
			Assert.Equal ("onStop PCLFileSharingResultInvalidCallError", listener.Next ());
		}

		[Fact]
		public void AnInvokerRefusesAJavaObjectThatIsNotItsListener ()
		{
			var file = new Java.IO.File (terminal.Root);
			// GetObject for an interface builds the invoker that its connector names, and that
			// invoker's constructor throws for a java.io.File; GetObject rethrows the inner
			// exception, so the test sees InvalidCastException rather than
			// TargetInvocationException.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<PCLFileSharing.IPCLFileSharingOnDelete> (file.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}
}
