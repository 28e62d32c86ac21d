// Stand-in for Android's android.os.Build: the build's tags, which a test host may set.
package android.os;

public class Build {
    public static String TAGS = "release-keys";
}
