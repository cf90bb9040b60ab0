// Stand-in for Android's android.app.Service: a Context, as on a device.
package android.app;

import android.content.Context;

public abstract class Service extends Context {
}
