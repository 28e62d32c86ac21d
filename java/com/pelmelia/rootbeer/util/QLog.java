package com.pelmelia.rootbeer.util;

import android.util.Log;

/**
 * Logs under one tag, for each kind of message that LOGGING_LEVEL lets through.
 */
public final class QLog {
    public static final int NONE = 0;
    public static final int ERRORS_ONLY = 1;
    public static final int ERRORS_WARNINGS = 2;
    public static final int ERRORS_WARNINGS_INFO = 3;
    public static final int ERRORS_WARNINGS_INFO_DEBUG = 4;
    public static final int ALL = 5;

    private static final String TAG = "RootBeer";

    public static int LOGGING_LEVEL = ALL;

    private QLog() {
    }

    public static boolean isELoggable() {
        return LOGGING_LEVEL >= ERRORS_ONLY;
    }

    public static boolean isWLoggable() {
        return LOGGING_LEVEL >= ERRORS_WARNINGS;
    }

    public static boolean isILoggable() {
        return LOGGING_LEVEL >= ERRORS_WARNINGS_INFO;
    }

    public static boolean isDLoggable() {
        return LOGGING_LEVEL >= ERRORS_WARNINGS_INFO_DEBUG;
    }

    public static boolean isVLoggable() {
        return LOGGING_LEVEL >= ALL;
    }

    public static void e(Object obj) {
        e(obj, null);
    }

    public static void e(Object obj, Throwable cause) {
        if (isELoggable()) {
            Log.e(TAG, String.valueOf(obj), cause);
        }
    }

    public static void w(Object obj) {
        w(obj, null);
    }

    public static void w(Object obj, Throwable cause) {
        if (isWLoggable()) {
            Log.w(TAG, String.valueOf(obj), cause);
        }
    }

    public static void i(Object obj) {
        if (isILoggable()) {
            Log.i(TAG, String.valueOf(obj));
        }
    }

    public static void d(Object obj) {
        if (isDLoggable()) {
            Log.d(TAG, String.valueOf(obj));
        }
    }

    public static void v(Object obj) {
        if (isVLoggable()) {
            Log.v(TAG, String.valueOf(obj));
        }
    }

    public static void handleException(Exception ex) {
        e(ex.getMessage(), ex);
    }
}
