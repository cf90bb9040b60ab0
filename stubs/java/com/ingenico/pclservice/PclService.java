// Replacement of the terminal library (not the vendor's code): the service that links this device to the
// terminal that a pairing file names (see Pairing), and the bridges and settings of that link.
package com.ingenico.pclservice;

import android.app.Service;
import java.util.HashMap;
import java.util.Map;

public class PclService extends Service implements IPclService {
    public static boolean isUsbBt;
    public static Object mFileLock = new Object();

    private static final String ADDON_VERSION = "1.0.0-replacement";

    private boolean debugLog;
    private boolean logCat;
    private Pairing pairing;
    private final Map<Integer, Integer> bridges = new HashMap<>();
    private final Map<Integer, Integer> localBridges = new HashMap<>();
    private int exchangeWaitTime1us;

    public PclService() {
    }

    public synchronized void StartPCLFromJNI(boolean debugLog, boolean logCat, String pairingFile) {
        this.debugLog = debugLog;
        this.logCat = logCat;
        pairing = Pairing.connect(pairingFile);
    }

    public synchronized void StopPCLFromJNI() {
        pairing = null;
    }

    public synchronized boolean isDebugLogEnabled() {
        return debugLog;
    }

    public synchronized boolean isLogCatSet() {
        return logCat;
    }

    public synchronized boolean isSslCertificateKo() {
        return pairing != null && pairing.sslCertificateKo;
    }

    public synchronized String getSerialNumber() {
        return pairing == null ? null : pairing.serialNumber;
    }

    public String getAddonVersion() {
        return ADDON_VERSION;
    }

    public int AddDynamicBridge(int localPort, int terminalPort) {
        return addBridge(bridges, localPort, terminalPort);
    }

    public int AddDynamicBridgeLocal(int localPort, int terminalPort) {
        return addBridge(localBridges, localPort, terminalPort);
    }

    /** 0 when the bridge is added; -1 when a port is outside 1..65535 or the local port is bridged already. */
    private static int addBridge(Map<Integer, Integer> table, int localPort, int terminalPort) {
        if (!isPort(localPort) || !isPort(terminalPort))
            return -1;
        synchronized (table) {
            return table.putIfAbsent(localPort, terminalPort) == null ? 0 : -1;
        }
    }

    private static boolean isPort(int port) {
        return port >= 1 && port <= 65535;
    }

    public synchronized int SetExchangeWaitTime1us(int waitTime1us) {
        int previous = exchangeWaitTime1us;
        exchangeWaitTime1us = waitTime1us;
        return previous;
    }
}
