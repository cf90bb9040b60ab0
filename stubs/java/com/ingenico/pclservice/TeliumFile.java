// Replacement of the terminal library (not the vendor's code): a file on the terminal, as a listing gives it.
package com.ingenico.pclservice;

public class TeliumFile {
    private final String name;

    TeliumFile(String name) {
        this.name = name;
    }

    public String getName() {
        return name;
    }
}
