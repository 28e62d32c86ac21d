package com.pelmelia.rootbeer.util;

import java.io.BufferedReader;
import java.io.IOException;
import java.io.InputStreamReader;

public final class Utils {
    private Utils() {
    }

    /**
     * Whether the system property ro.build.selinux is 1, as getprop tells it.
     */
    public static boolean isSelinuxFlagInEnabled() {
        try {
            Process process = Runtime.getRuntime().exec(new String[] {"getprop", "ro.build.selinux"});
            String value = new BufferedReader(new InputStreamReader(process.getInputStream())).readLine();
            return value != null && value.trim().equals("1");
        } catch (IOException e) {
            QLog.e(e);
            return false;
        }
    }
}
