// Stand-in for Android's android.content.Context: the device's context.
package android.content;

import android.content.pm.PackageManager;

public class Context {
    private final PackageManager packageManager = new PackageManager();

    public PackageManager getPackageManager() {
        return packageManager;
    }
}
