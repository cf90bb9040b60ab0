// Replacement of the terminal library (not the vendor's code): the pairing file, a Java properties file
// naming the paired terminal. The terminal itself is a stand-in: the folder on this machine that holds
// its files ("folder"), with its serial number ("serialNumber") and certificate state ("sslCertificate").
package com.ingenico.pclservice;

import java.io.File;
import java.io.FileReader;
import java.io.IOException;
import java.io.Reader;
import java.util.Properties;

final class Pairing {
    final String serialNumber;
    final boolean sslCertificateKo;
    final File folder;

    private Pairing(Properties properties) {
        serialNumber = properties.getProperty("serialNumber");
        sslCertificateKo = "ko".equals(properties.getProperty("sslCertificate"));
        String path = properties.getProperty("folder");
        folder = path == null ? null : new File(path);
    }

    /** The paired terminal, or null when the pairing file can't be read or the terminal's folder is missing. */
    static Pairing connect(String pairingFile) {
        if (pairingFile == null)
            return null;
        Properties properties = new Properties();
        try (Reader reader = new FileReader(pairingFile)) {
            properties.load(reader);
        } catch (IOException e) {
            return null;
        }
        Pairing pairing = new Pairing(properties);
        return pairing.folder != null && pairing.folder.isDirectory() ? pairing : null;
    }
}
