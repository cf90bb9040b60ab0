// Replacement of the terminal library (not the vendor's code): the service's interface, which has no members.
package com.ingenico.pclservice;

public interface IPclService {
}
