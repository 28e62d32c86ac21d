// Stand-in for Android's android.util.Log: prints "D/tag: message" lines to standard error.
package android.util;

public final class Log {
    public static void v(String tag, String msg) {
        println("V", tag, msg, null);
    }

    public static void d(String tag, String msg) {
        println("D", tag, msg, null);
    }

    public static void i(String tag, String msg) {
        println("I", tag, msg, null);
    }

    public static void w(String tag, String msg, Throwable tr) {
        println("W", tag, msg, tr);
    }

    public static void e(String tag, String msg, Throwable tr) {
        println("E", tag, msg, tr);
    }

    private static void println(String priority, String tag, String msg, Throwable tr) {
        System.err.println(priority + "/" + tag + ": " + msg);
        if (tr != null) {
            tr.printStackTrace();
        }
    }
}
