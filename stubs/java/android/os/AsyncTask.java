// Stand-in for Android's android.os.AsyncTask: execute runs doInBackground on a new thread, then
// onPostExecute with its result on that thread.
package android.os;

import java.lang.reflect.Method;
import java.util.Arrays;

public abstract class AsyncTask<Params, Progress, Result> {
    protected abstract Result doInBackground(Params... params);

    protected void onPostExecute(Result result) {
    }

    @SafeVarargs
    @SuppressWarnings("unchecked")
    public final AsyncTask<Params, Progress, Result> execute(Params... params) {
        // A JNI caller hands over an Object[]; the task gets the array type that its doInBackground
        // declares, as a typed Java call would have made it.
        Params[] typed = params;
        for (Method m : getClass().getDeclaredMethods())
            if (m.getName().equals("doInBackground") && !m.isBridge())
                typed = (Params[]) Arrays.copyOf(params, params.length, (Class<Params[]>) m.getParameterTypes()[0]);
        Params[] args = typed;
        new Thread(() -> onPostExecute(doInBackground(args))).start();
        return this;
    }
}
