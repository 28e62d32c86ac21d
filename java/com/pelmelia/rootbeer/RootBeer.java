package com.pelmelia.rootbeer;

import android.content.Context;
import android.content.pm.PackageManager;
import android.os.Build;
import com.pelmelia.rootbeer.util.QLog;
import java.io.BufferedReader;
import java.io.File;
import java.io.IOException;
import java.io.InputStreamReader;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;

/**
 * Tells whether the device is rooted, from the checks below.
 */
public class RootBeer {
    private final Context mContext;

    public RootBeer(Context context) {
        mContext = context;
    }

    /** Whether any check finds root. */
    public boolean isRooted() {
        return isRootedWithoutBusyBoxCheck() || checkForBusyBoxBinary();
    }

    /** Whether any check but the busybox one finds root. */
    public boolean isRootedWithoutBusyBoxCheck() {
        return detectRootManagementApps() || detectPotentiallyDangerousApps() || checkForSuBinary()
                || checkForDangerousProps() || checkForRWPaths() || detectTestKeys() || checkSuExists()
                || checkForRootNative();
    }

    public boolean detectTestKeys() {
        String buildTags = Build.TAGS;
        return buildTags != null && buildTags.contains("test-keys");
    }

    public boolean detectRootManagementApps() {
        return detectRootManagementApps(null);
    }

    public boolean detectRootManagementApps(String[] additionalRootManagementApps) {
        return isAnyPackageFromListInstalled(Const.knownRootAppsPackages, additionalRootManagementApps);
    }

    public boolean detectPotentiallyDangerousApps() {
        return detectPotentiallyDangerousApps(null);
    }

    public boolean detectPotentiallyDangerousApps(String[] additionalDangerousApps) {
        return isAnyPackageFromListInstalled(Const.knownDangerousAppsPackages, additionalDangerousApps);
    }

    public boolean detectRootCloakingApps() {
        return detectRootCloakingApps(null);
    }

    public boolean detectRootCloakingApps(String[] additionalRootCloakingApps) {
        return isAnyPackageFromListInstalled(Const.knownRootCloakingPackages, additionalRootCloakingApps);
    }

    public boolean checkForSuBinary() {
        return checkForBinary("su");
    }

    public boolean checkForBusyBoxBinary() {
        return checkForBinary("busybox");
    }

    /** Whether a file of that name is in one of the su paths. */
    public boolean checkForBinary(String filename) {
        for (String path : Const.suPaths) {
            if (new File(path, filename).exists()) {
                QLog.v(path + filename + " binary detected!");
                return true;
            }
        }
        return false;
    }

    /** Whether getprop shows ro.debuggable = 1 or ro.secure = 0. */
    public boolean checkForDangerousProps() {
        List<String> dangerousProps = Arrays.asList("[ro.debuggable]: [1]", "[ro.secure]: [0]");
        for (String line : run("getprop")) {
            if (dangerousProps.contains(line.trim())) {
                QLog.v(line + " is a dangerous property!");
                return true;
            }
        }
        return false;
    }

    /** Whether mount shows a path that should not be writable mounted with the rw option. */
    public boolean checkForRWPaths() {
        List<String> paths = Arrays.asList(Const.pathsThatShouldNotBeWrtiable);
        for (String line : run("mount")) {
            // device on path type filesystem (options)
            String[] args = line.split(" ");
            if (args.length < 6 || !args[1].equals("on") || !args[3].equals("type")) {
                QLog.e("Error formatting mount line: " + line);
                continue;
            }
            List<String> options = Arrays.asList(args[5].replaceAll("[()]", "").split(","));
            if (paths.contains(args[2]) && options.contains("rw")) {
                QLog.v(args[2] + " path is mounted with rw permissions! " + line);
                return true;
            }
        }
        return false;
    }

    /** Whether which su prints a path. */
    public boolean checkSuExists() {
        return !run("which", "su").isEmpty();
    }

    public boolean canLoadNativeLibrary() {
        return new RootBeerNative().wasNativeLibraryLoaded();
    }

    /** Whether the native library finds su in one of the su paths. */
    public boolean checkForRootNative() {
        if (!canLoadNativeLibrary()) {
            QLog.e("We could not load the native library to test for root");
            return false;
        }
        String[] paths = new String[Const.suPaths.length];
        for (int i = 0; i < paths.length; i++) {
            paths[i] = Const.suPaths[i] + "su";
        }
        RootBeerNative rootBeerNative = new RootBeerNative();
        rootBeerNative.setLogDebugMessages(QLog.isDLoggable());
        return rootBeerNative.checkForRoot(paths) > 0;
    }

    public void setLogging(boolean logging) {
        QLog.LOGGING_LEVEL = logging ? QLog.ALL : QLog.NONE;
    }

    private boolean isAnyPackageFromListInstalled(String[] knownPackages, String[] additionalPackages) {
        List<String> packages = new ArrayList<>(Arrays.asList(knownPackages));
        if (additionalPackages != null) {
            packages.addAll(Arrays.asList(additionalPackages));
        }
        PackageManager pm = mContext.getPackageManager();
        for (String packageName : packages) {
            try {
                pm.getPackageInfo(packageName, 0);
                QLog.e(packageName + " is installed!");
                return true;
            } catch (PackageManager.NameNotFoundException e) {
                // not installed
            }
        }
        return false;
    }

    /** The lines that a system command prints; none when it can't be run. */
    private static List<String> run(String... command) {
        List<String> lines = new ArrayList<>();
        try {
            Process process = Runtime.getRuntime().exec(command);
            BufferedReader reader = new BufferedReader(new InputStreamReader(process.getInputStream()));
            for (String line = reader.readLine(); line != null; line = reader.readLine()) {
                lines.add(line);
            }
        } catch (IOException e) {
            QLog.e(e);
        }
        return lines;
    }
}
