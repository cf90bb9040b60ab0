// Stand-in for the Android host runtime: the Java peer of a managed listener. A call on the proxy goes to
// one native method, registered by stubs/Mono.Android, with the method's name, its JNI descriptor and
// its arguments; Object's own methods are answered here.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ListenerProxy implements InvocationHandler {
    public static Object create(Class<?>[] interfaces) {
        return Proxy.newProxyInstance(ListenerProxy.class.getClassLoader(), interfaces, new ListenerProxy());
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals": return proxy == args[0];
                case "hashCode": return System.identityHashCode(proxy);
                default: return "ListenerProxy@" + Integer.toHexString(System.identityHashCode(proxy));
            }
        }
        String descriptor = MethodType.methodType(method.getReturnType(), method.getParameterTypes()).toMethodDescriptorString();
        return dispatch(proxy, method.getName(), descriptor, args);
    }

    static native Object dispatch(Object proxy, String name, String descriptor, Object[] args);
}
