// Replacement of the terminal library (not the vendor's code): a file-sharing session with the terminal
// that a pairing file names. The terminal is a stand-in: its storage is a folder on this machine.
// Every call reports its result to the listener it is given.
package com.ingenico.pclservice;

import static com.ingenico.pclservice.PCLFileSharingResult.*;

import android.content.Context;
import android.os.AsyncTask;
import java.io.File;
import java.io.IOException;
import java.nio.file.Files;
import java.nio.file.StandardCopyOption;
import java.util.Arrays;
import java.util.List;

public class PCLFileSharing {
    public interface PCLFileSharingOnStart {
        void onStart(PCLFileSharingResult result);
    }

    public interface PCLFileSharingOnStop {
        void onStop(PCLFileSharingResult result);
    }

    public interface PCLFileSharingOnUpload {
        void onUpload(PCLFileSharingResult result);
    }

    public interface PCLFileSharingOnUploads {
        void onUpload(Integer index, Integer count, PCLFileSharingResult result);
    }

    public interface PCLFileSharingOnDelete {
        void onDelete(PCLFileSharingResult result);
    }

    public interface PCLFileSharingOnDownload {
        void onDownload(PCLFileSharingResult result);
    }

    public interface PCLFileSharingOnList {
        void onList(TeliumFile[] files);
    }

    /** The terminal's storage while the session is started, else null. */
    private volatile File terminal;

    public PCLFileSharing() {
    }

    public void startAsLLTMode(Context context, String pairingFile, PCLFileSharingOnStart listener) {
        listener.onStart(start(context, pairingFile));
    }

    public void startAndLaunchDoUpdate(Context context, String pairingFile, int port, PCLFileSharingOnStart listener) {
        listener.onStart(port < 1 || port > 65535 ? PCLFileSharingResultInvalidParameterError : start(context, pairingFile));
    }

    private synchronized PCLFileSharingResult start(Context context, String pairingFile) {
        if (context == null)
            return PCLFileSharingResultInvalidParameterError;
        if (terminal != null)
            return PCLFileSharingResultInvalidCallError;
        Pairing pairing = Pairing.connect(pairingFile);
        if (pairing == null)
            return PCLFileSharingResultConnectionError;
        terminal = pairing.folder;
        return PCLFileSharingResultOk;
    }

    public void stop(PCLFileSharingOnStop listener) {
        PCLFileSharingResult result;
        synchronized (this) {
            result = terminal == null ? PCLFileSharingResultInvalidCallError : PCLFileSharingResultOk;
            terminal = null;
        }
        listener.onStop(result);
    }

    public void upload(File file, String directory, PCLFileSharingOnUpload listener) {
        listener.onUpload(upload(file, directory));
    }

    public void upload(List<File> files, String directory, PCLFileSharingOnUploads listener) {
        for (int i = 0; i < files.size(); i++)
            listener.onUpload(i + 1, files.size(), upload(files.get(i), directory));
    }

    private PCLFileSharingResult upload(File file, String directory) {
        File root = terminal;
        if (root == null)
            return PCLFileSharingResultInvalidCallError;
        if (file == null || !file.isFile())
            return PCLFileSharingResultInvalidParameterError;
        return copy(file, new File(new File(root, directory), file.getName()));
    }

    private static PCLFileSharingResult copy(File from, File to) {
        try {
            to.getParentFile().mkdirs();
            Files.copy(from.toPath(), to.toPath(), StandardCopyOption.REPLACE_EXISTING);
            return PCLFileSharingResultOk;
        } catch (IOException e) {
            return PCLFileSharingResultCommunicationError;
        }
    }

    /** Lists a terminal folder: its files sorted by name, or null when not started or not a folder. */
    public class ListTask extends AsyncTask<Void, Void, Integer> {
        private final String path;
        private final PCLFileSharingOnList listener;
        private TeliumFile[] files;

        public ListTask(String path, PCLFileSharingOnList listener) {
            this.path = path;
            this.listener = listener;
        }

        @Override
        protected Integer doInBackground(Void... params) {
            File root = terminal;
            if (root == null)
                return PCLFileSharingResultInvalidCallError.getValue();
            String[] names = new File(root, path).list();
            if (names == null)
                return PCLFileSharingResultInvalidParameterError.getValue();
            Arrays.sort(names);
            files = new TeliumFile[names.length];
            for (int i = 0; i < names.length; i++)
                files[i] = new TeliumFile(names[i]);
            return PCLFileSharingResultOk.getValue();
        }

        @Override
        protected void onPostExecute(Integer result) {
            listener.onList(files);
        }
    }

    /** Deletes a file on the terminal. */
    public class DeleteFileTask extends AsyncTask<Void, Void, Integer> {
        private final String path;
        private final PCLFileSharingOnDelete listener;

        public DeleteFileTask(String path, PCLFileSharingOnDelete listener) {
            this.path = path;
            this.listener = listener;
        }

        @Override
        protected Integer doInBackground(Void... params) {
            File root = terminal;
            if (root == null)
                return PCLFileSharingResultInvalidCallError.getValue();
            File file = new File(root, path);
            return (file.isFile() && file.delete() ? PCLFileSharingResultOk : PCLFileSharingResultInvalidParameterError).getValue();
        }

        @Override
        protected void onPostExecute(Integer result) {
            listener.onDelete(PCLFileSharingResult.fromValue(result));
        }
    }

    /** Copies a file of the terminal into a local folder. */
    public class DownloadTask extends AsyncTask<Void, Void, Integer> {
        private final String path;
        private final String toDirectory;
        private final PCLFileSharingOnDownload listener;

        public DownloadTask(String path, String toDirectory, PCLFileSharingOnDownload listener) {
            this.path = path;
            this.toDirectory = toDirectory;
            this.listener = listener;
        }

        @Override
        protected Integer doInBackground(Void... params) {
            File root = terminal;
            if (root == null)
                return PCLFileSharingResultInvalidCallError.getValue();
            File file = new File(root, path);
            if (!file.isFile())
                return PCLFileSharingResultInvalidParameterError.getValue();
            return copy(file, new File(toDirectory, file.getName())).getValue();
        }

        @Override
        protected void onPostExecute(Integer result) {
            listener.onDownload(PCLFileSharingResult.fromValue(result));
        }
    }
}
