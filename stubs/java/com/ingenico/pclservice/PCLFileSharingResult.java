// Replacement of the terminal library's result codes (not the vendor's code): the constants that the
// binding names, each with its own code; Ok is 0.
package com.ingenico.pclservice;

public enum PCLFileSharingResult {
    PCLFileSharingResultOk(0),
    PCLFileSharingResultUnknown(-1),
    PCLFileSharingResultInvalidParameterError(-2),
    PCLFileSharingResultInvalidCallError(-3),
    PCLFileSharingResultConnectionError(-4),
    PCLFileSharingResultTerminalDisconnected(-5),
    PCLFileSharingResultCommunicationError(-6),
    PCLFileSharingResultProtocolError(-7),
    PCLFileSharingResultTimeoutError(-8),
    PCLFileSharingResultInterruptedError(-9),
    PCLFileSharingResultAbortedError(-10),
    PCLFileSharingResultIdentificationError(-11),
    PCLFileSharingResultInvalidRightsError(-12),
    PCLFileSharingResultInvalidHandlerError(-13),
    PCLFileSharingResultInternalResourceError(-14),
    PCLFileSharingResultCompressionError(-15),
    PCLFileSharingResultInvalidPackageError(-16),
    PCLFileSharingResultInvalidPackageListError(-17),
    PCLFileSharingResultNothingToInstallError(-18),
    PCLFileSharingResultInstallationError(-19),
    PCLFileSharingResultInjectionError(-20),
    PCLFileSharingResultServerError(-21),
    PCLFileSharingResultPostponedJob(1);

    private final int value;

    PCLFileSharingResult(int value) {
        this.value = value;
    }

    public int getValue() {
        return value;
    }

    static PCLFileSharingResult fromValue(int value) {
        for (PCLFileSharingResult result : values())
            if (result.value == value)
                return result;
        return PCLFileSharingResultUnknown;
    }
}
