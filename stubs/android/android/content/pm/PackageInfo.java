// Stand-in for Android's android.content.pm.PackageInfo.
package android.content.pm;

public class PackageInfo {
    public String packageName;
}
