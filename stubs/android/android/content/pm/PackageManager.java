// Stand-in for Android's android.content.pm.PackageManager: answers from the device's installed
// packages, which a test host sets.
package android.content.pm;

public class PackageManager {
    public static String[] installedPackages = {};

    public static class NameNotFoundException extends Exception {
        public NameNotFoundException(String name) {
            super(name);
        }
    }

    public PackageInfo getPackageInfo(String packageName, int flags) throws NameNotFoundException {
        for (String installed : installedPackages) {
            if (installed.equals(packageName)) {
                PackageInfo info = new PackageInfo();
                info.packageName = packageName;
                return info;
            }
        }
        throw new NameNotFoundException(packageName);
    }
}
