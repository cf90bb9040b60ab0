// Stand-in for Android's android.content.Context: only the type that the terminal library takes.
package android.content;

public abstract class Context {
}
