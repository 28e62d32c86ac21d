package com.pelmelia.rootbeer;

import com.pelmelia.rootbeer.util.QLog;

/**
 * The checks that the native library makes.
 */
public class RootBeerNative {
    private static boolean libraryLoaded;

    static {
        try {
            System.loadLibrary("rootbeer");
            libraryLoaded = true;
        } catch (UnsatisfiedLinkError e) {
            QLog.e(e);
        }
    }

    public boolean wasNativeLibraryLoaded() {
        return libraryLoaded;
    }

    /** How many of the given paths exist. */
    public native int checkForRoot(Object[] pathArray);

    /** Whether checkForRoot prints a line for each path that it finds; returns 1 on, 0 off. */
    public native int setLogDebugMessages(boolean logDebugMessages);
}
