// What an app does with the library: link the service to the terminal that a pairing file names, then
// share files with that terminal, printing each callback's result as it arrives and waiting for it
// before the next step.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Com.Ingenico.Pclservice;

// Exit codes: 2 for too few arguments, 1 when the start callback reports anything but Ok, 0 after
// the full run.
if (args.Length < 2) {
	Console.Error.WriteLine ("usage: dotnet run --project example -- <pairing file> <file> [<file> ...]");
	return 2;
}
string pairingFile = args [0];
const string folder = "example";

var service = new PclService ();
service.StartPCLFromJNI (false, false, pairingFile);
Console.WriteLine ($"serial number: {service.SerialNumber ?? "(not connected)"}");

var listener = new Listener ();
var sharing = new PCLFileSharing ();
// Start reports through the listener's OnStart; Wait blocks until that callback arrives and
// returns its result.
sharing.StartAsLLTMode (service, pairingFile, listener);
if (listener.Wait () != PCLFileSharingResult.PCLFileSharingResultOk)
	return 1;

// Every argument after the pairing file becomes a Java file with an absolute path, uploaded into
// the terminal folder "example".
sharing.Upload (args.Skip (1).Select (f => new Java.IO.File (Path.GetFullPath (f))).ToList (), folder, listener);
// One Wait per uploaded file: with three files, i runs from 1 to 3 and three upload callbacks are
// consumed before the list.
for (int i = 1; i < args.Length; i++)
	listener.Wait ();
new PCLFileSharing.ListTask (sharing, folder, listener).Execute ();
listener.Wait ();

// Only the first uploaded file is fetched back, under its bare name: "docs/a.txt" becomes
// "example/a.txt".
string file = folder + "/" + Path.GetFileName (args [1]);
// A new, empty local directory on each run, so a download never mixes with files from earlier
// runs.
string downloads = Directory.CreateTempSubdirectory ("norrelor-example-").FullName;
Console.WriteLine ($"download {file} into {downloads}");
new PCLFileSharing.DownloadTask (sharing, file, downloads, listener).Execute ();
listener.Wait ();
Console.WriteLine ($"delete {file}");
new PCLFileSharing.DeleteFileTask (sharing, file, listener).Execute ();
listener.Wait ();
new PCLFileSharing.ListTask (sharing, folder, listener).Execute ();
listener.Wait ();

sharing.Stop (listener);
listener.Wait ();
service.StopPCLFromJNI ();
return 0;

/// <summary>Every file-sharing callback: prints what arrived, then lets the waiting step go on.</summary>
sealed class Listener : Java.Lang.Object,
	PCLFileSharing.IPCLFileSharingOnStart, PCLFileSharing.IPCLFileSharingOnStop, PCLFileSharing.IPCLFileSharingOnUploads,
	PCLFileSharing.IPCLFileSharingOnDelete, PCLFileSharing.IPCLFileSharingOnDownload, PCLFileSharing.IPCLFileSharingOnList
{
	/// <summary>
	/// Starts at zero, so Wait blocks until a callback releases it; each callback releases once,
	/// which pairs every Wait with one callback in arrival order.
	/// </summary>
	readonly SemaphoreSlim arrived = new SemaphoreSlim (0);
	/// <summary>
	/// Written before Release, so the thread leaving Wait sees the new value. OnList never sets it,
	/// so a Wait after a list returns the previous result.
	/// </summary>
	PCLFileSharingResult last;

	public PCLFileSharingResult Wait ()
	{
		// After 30 seconds without a callback, the TimeoutException ends the program.
		if (!arrived.Wait (TimeSpan.FromSeconds (30)))
			throw new TimeoutException ("The terminal did not answer.");
		return last;
	}

	void Arrived (string callback, PCLFileSharingResult result)
	{
		Console.WriteLine ($"{callback}: {result}");
		last = result;
		arrived.Release ();
	}

	public void OnStart (PCLFileSharingResult p0) => Arrived ("onStart", p0);
	public void OnStop (PCLFileSharingResult p0) => Arrived ("onStop", p0);
	/// <summary>
	/// The counts arrive as Java Integer objects and are unboxed only for printing.
	/// </summary>
	public void OnUpload (Java.Lang.Integer p0, Java.Lang.Integer p1, PCLFileSharingResult p2) => Arrived ($"onUpload {p0.IntValue ()} of {p1.IntValue ()}", p2);
	public void OnDelete (PCLFileSharingResult p0) => Arrived ("onDelete", p0);
	public void OnDownload (PCLFileSharingResult p0) => Arrived ("onDownload", p0);

	public void OnList (TeliumFile[] p0)
	{
		// A null array is printed as "(no folder)".
		Console.WriteLine ("onList: " + (p0 == null ? "(no folder)" : string.Join (", ", p0.Select (f => f.Name))));
		arrived.Release ();
	}
}
