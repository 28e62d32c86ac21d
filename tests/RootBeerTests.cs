/*
 * Runs each RootBeer check against a simulated device that the Device helper sets up. Installed
 * packages and build tags go in through static Java fields, mount and getprop output through text
 * files read by scripts first on PATH, and su or busybox files are planted under /su/bin/. xUnit
 * makes a new instance for each test, and the constructor and Dispose both call Device.Reset, so
 * each test starts and ends on a clean device. Most tests assert the clean result first, then
 * change one piece of state and assert that the check flips. Tests run one at a time because they
 * share process-wide state and one JVM.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Runtime;
using Com.Pelmelia.Rootbeer;
using Com.Pelmelia.Rootbeer.Util;
using Xunit;

public class RootBeerTests : IDisposable {
	readonly RootBeer rootBeer;

	public RootBeerTests ()
	{
		// Reset comes first: its Install call goes through JNIEnv, so the first test to run also
		// starts the JVM here.
		Device.Reset ();
		rootBeer = new RootBeer (Application.Context);
	}

	public void Dispose () => Device.Reset ();

	[Fact]
	public void IsRootedWhenOneCheckFindsRoot ()
	{
		Assert.False (rootBeer.IsRooted);
		Assert.False (rootBeer.IsRootedWithoutBusyBoxCheck);

		// A busybox file alone makes IsRooted true but leaves IsRootedWithoutBusyBoxCheck false,
		// so busybox counts only toward IsRooted.
		Device.Plant ("busybox");
		Assert.True (rootBeer.IsRooted);
		Assert.False (rootBeer.IsRootedWithoutBusyBoxCheck);

		// An empty su in Device.Bin is what the which script reports; that alone is enough for
		// IsRootedWithoutBusyBoxCheck.
		File.WriteAllText (Path.Combine (Device.Bin, "su"), "");
		Assert.True (rootBeer.IsRootedWithoutBusyBoxCheck);
	}

	/// <summary>
	/// The same steps for each app list. Nothing installed gives false. An unknown package still
	/// gives false unless it is passed as an extra. Installing the known list's last entry then
	/// gives true, so the test shows that the scan reaches the end of the list.
	/// </summary>
	static void AssertAppsDetected (IList<string> known, Func<bool> detect, Func<string[], bool> detectWithExtra)
	{
		Assert.False (detect ());
		Device.Install ("com.example.extra");
		Assert.False (detect ());
		Assert.True (detectWithExtra (new[] { "com.example.other", "com.example.extra" }));
		Device.Install ("com.example.extra", known [known.Count - 1]);
		Assert.True (detect ());
	}

	[Fact]
	public void DetectsRootManagementApps () =>
		AssertAppsDetected (Const.KnownRootAppsPackages, rootBeer.DetectRootManagementApps, rootBeer.DetectRootManagementApps);

	[Fact]
	public void DetectsPotentiallyDangerousApps () =>
		AssertAppsDetected (Const.KnownDangerousAppsPackages, rootBeer.DetectPotentiallyDangerousApps, rootBeer.DetectPotentiallyDangerousApps);

	[Fact]
	public void DetectsRootCloakingApps () =>
		AssertAppsDetected (Const.KnownRootCloakingPackages, rootBeer.DetectRootCloakingApps, rootBeer.DetectRootCloakingApps);

	[Fact]
	public void NullOrEmptyExtraListChecksKnownListAlone ()
	{
		// A null or empty extra array leaves the known list as the only one searched, without
		// throwing.
		Assert.False (rootBeer.DetectRootManagementApps (null));
		Assert.False (rootBeer.DetectRootCloakingApps (new string[0]));
		Device.Install (Const.KnownRootAppsPackages [0], Const.KnownRootCloakingPackages [0]);
		Assert.True (rootBeer.DetectRootManagementApps (null));
		Assert.True (rootBeer.DetectRootCloakingApps (new string[0]));
	}

	[Fact]
	public void DetectsTestKeys ()
	{
		Assert.False (rootBeer.DetectTestKeys ());
		Device.SetTags ("dev-keys,test-keys");
		Assert.True (rootBeer.DetectTestKeys ());
	}

	[Fact]
	public void FindsBinariesInSuPaths ()
	{
		// Plant writes into SuDir, so unless SuPaths holds it, the later asserts would fail for an
		// unrelated reason.
		Assert.Contains (Device.SuDir, Const.SuPaths);
		Assert.False (rootBeer.CheckForSuBinary ());
		Assert.False (rootBeer.CheckForBusyBoxBinary ());
		Assert.False (rootBeer.CheckForBinary ("rootbeer-test-tool"));

		Device.Plant ("rootbeer-test-tool");
		Assert.True (rootBeer.CheckForBinary ("rootbeer-test-tool"));
		Device.Plant ("su");
		Assert.True (rootBeer.CheckForSuBinary ());
		Device.Plant ("busybox");
		Assert.True (rootBeer.CheckForBusyBoxBinary ());
	}

	[Fact]
	public void FindsSuOnTheShellsPath ()
	{
		Assert.False (rootBeer.CheckSuExists ());
		File.WriteAllText (Path.Combine (Device.Bin, "su"), "");
		Assert.True (rootBeer.CheckSuExists ());
	}

	[Fact]
	public void FindsDangerousProps ()
	{
		Assert.False (rootBeer.CheckForDangerousProps ());
		// Either ro.debuggable=1 or ro.secure=0 is enough on its own, even when the other property
		// has its safe value.
		Device.Props ("[ro.secure]: [1]\n[ro.debuggable]: [1]");
		Assert.True (rootBeer.CheckForDangerousProps ());
		Device.Props ("[ro.secure]: [0]");
		Assert.True (rootBeer.CheckForDangerousProps ());
	}

	[Fact]
	public void FindsPathsMountedReadWrite ()
	{
		Assert.False (rootBeer.CheckForRWPaths ());
		// The tmpfs line and the /system line are both rw; this asserts only that the rw /system
		// mount makes the check true.
		Device.Mount ("tmpfs on /tmp type tmpfs (rw)\n/dev/block/sda1 on /system type ext4 (rw,relatime)");
		Assert.True (rootBeer.CheckForRWPaths ());
	}

	[Fact]
	public void MountLinesInAnotherShapeAreSkipped ()
	{
		// Lines in other shapes, such as the rootfs line and "none", are skipped without error.
		// The third line still counts, although rw comes after relatime in its options.
		Device.Mount ("rootfs /system rootfs rw 0 0\nnone\n/dev/block/sda1 on /system/bin type ext4 (relatime,rw)");
		Assert.True (rootBeer.CheckForRWPaths ());
		Device.Mount ("rootfs /system rootfs rw 0 0\nnone");
		Assert.False (rootBeer.CheckForRWPaths ());
	}

	[Fact]
	public void ReadsTheSelinuxFlag ()
	{
		Assert.False (Utils.IsSelinuxFlagInEnabled);
		Device.Props ("[ro.build.selinux]: [1]");
		Assert.True (Utils.IsSelinuxFlagInEnabled);
	}

	[Fact]
	public void GetpropMissingFromPathFindsNothing ()
	{
		string getprop = Path.Combine (Device.Bin, "getprop");
		Device.Props ("[ro.debuggable]: [1]\n[ro.build.selinux]: [1]");
		// Renaming the script takes getprop off PATH; the finally block puts it back for later
		// tests. Both property checks then give false instead of throwing.
		File.Move (getprop, getprop + ".off");
		try {
			Assert.False (rootBeer.CheckForDangerousProps ());
			Assert.False (Utils.IsSelinuxFlagInEnabled);
		} finally {
			File.Move (getprop + ".off", getprop);
		}
	}

	[Fact]
	public void NativeLibraryCountsPathsThatExist ()
	{
		var native = new RootBeerNative ();
		Assert.True (native.WasNativeLibraryLoaded ());
		Assert.True (rootBeer.CanLoadNativeLibrary ());

		string present = Path.Combine (Device.Bin, "present");
		File.WriteAllText (present, "");
		// The strings become Java strings through Java.Lang.Object's implicit conversion. Two of
		// the paths exist, the file and the Bin directory itself, so the native count is 2.
		Java.Lang.Object[] paths = { present, Device.Bin, Path.Combine (Device.Bin, "missing") };
		// SetLogDebugMessages returns 1 when turning logging on and 0 when turning it off.
		Assert.Equal (1, native.SetLogDebugMessages (true));
		// CaptureStderr redirects descriptor 2, so output from native code is caught too. Only the
		// path that exists is logged.
		string log = Device.CaptureStderr (() => Assert.Equal (2, native.CheckForRoot (paths)));
		Assert.Contains (present, log);
		Assert.DoesNotContain ("missing", log);
		Assert.Equal (0, native.SetLogDebugMessages (false));
		Assert.Empty (Device.CaptureStderr (() => native.CheckForRoot (paths)));

		Assert.False (rootBeer.CheckForRootNative ());
		// A su planted in SuDir turns the native check from false to true.
		Device.Plant ("su");
		Assert.True (rootBeer.CheckForRootNative ());
	}

	[Fact]
	public void LoggingLevelsLetThroughTheirKinds ()
	{
		Func<bool>[] loggable = { () => QLog.IsELoggable, () => QLog.IsWLoggable, () => QLog.IsILoggable, () => QLog.IsDLoggable, () => QLog.IsVLoggable };
		// A kind is loggable only when the level is greater than its index. For example, at level
		// 2 only kinds 0 and 1, E and W, pass.
		for (int level = QLog.None; level <= QLog.All; level++) {
			QLog.LoggingLevel = level;
			Assert.Equal (level, QLog.LoggingLevel);
			for (int kind = 0; kind < loggable.Length; kind++)
				Assert.Equal (level > kind, loggable [kind] ());
		}
	}

	[Fact]
	public void LogWritesUnderOneTagWhileLoggingIsOn ()
	{
		string log = Device.CaptureStderr (() => {
			QLog.V ("v"); QLog.D ("d"); QLog.I ("i"); QLog.W ("w"); QLog.E ("e");
			QLog.W ("w2", new Java.Lang.Exception ("cause"));
			QLog.HandleException (new Java.Lang.Exception ("boom"));
		});
		// Each message ends in a newline, and a passed exception adds its Java toString on the
		// next line.
		foreach (string line in new[] { "V/RootBeer: v", "D/RootBeer: d", "I/RootBeer: i", "W/RootBeer: w", "E/RootBeer: e", "W/RootBeer: w2", "java.lang.Exception: cause", "E/RootBeer: boom", "java.lang.Exception: boom" })
			Assert.Contains (line + "\n", log);

		QLog.LoggingLevel = QLog.ErrorsWarnings;
		Assert.Equal ("W/RootBeer: w\n", Device.CaptureStderr (() => { QLog.I ("i"); QLog.W ("w"); }));

		// SetLogging changes the static QLog level: false gives None, true gives All.
		rootBeer.SetLogging (false);
		Assert.Equal (QLog.None, QLog.LoggingLevel);
		Assert.Empty (Device.CaptureStderr (() => { QLog.D ("x"); QLog.E ("x", new Java.Lang.Exception ("x")); }));
		rootBeer.SetLogging (true);
		Assert.Equal (QLog.All, QLog.LoggingLevel);
	}

	[Fact]
	public void KnownListsAreFilled ()
	{
		Assert.All (new[] { Const.KnownRootAppsPackages, Const.KnownDangerousAppsPackages, Const.KnownRootCloakingPackages, Const.PathsThatShouldNotBeWrtiable }, Assert.NotEmpty);
		Assert.Contains ("/system", Const.PathsThatShouldNotBeWrtiable);
		Assert.NotEmpty (Const.SuPaths);
		Assert.All (Const.SuPaths, path => Assert.EndsWith ("/", path));
	}

	[Fact]
	public void BuildConfigMatchesTheJavaClass ()
	{
		var buildConfig = new BuildConfig ();
		Assert.NotEqual (IntPtr.Zero, buildConfig.Handle);
		IntPtr jclass = IntPtr.Zero;
		// jclass starts at zero, so FindClass looks up the class and stores a global reference in
		// it.
		JNIEnv.FindClass ("com/pelmelia/rootbeer/BuildConfig", ref jclass);
		Assert.Equal (BuildConfig.VersionCode, JNIEnv.GetStaticIntField (jclass, JNIEnv.GetStaticFieldID (jclass, "VERSION_CODE", "I")));
		foreach (var (name, value) in new[] { ("APPLICATION_ID", BuildConfig.ApplicationId), ("BUILD_TYPE", BuildConfig.BuildType), ("FLAVOR", BuildConfig.Flavor), ("VERSION_NAME", BuildConfig.VersionName) })
			Assert.Equal (value, JNIEnv.GetString (JNIEnv.GetStaticObjectField (jclass, JNIEnv.GetStaticFieldID (jclass, name, "Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef));
	}

	[Fact]
	public void StartRegistersEachAssemblysPackages ()
	{
		// Reading Context starts the JVM if no earlier test did. At start, RegisterPackages runs
		// on each loaded assembly, this one's __TypeRegistrations included.
		Assert.NotNull (Application.Context);
		Assert.True (Java.Interop.__TypeRegistrations.Registered);
	}

	[Fact]
	public void JavaExceptionSurfacesAsThrowable ()
	{
		// With a null context the Java code throws, and the error comes back as a Throwable whose
		// message is the Java exception's toString.
		var exception = Assert.Throws<Java.Lang.Throwable> (() => new RootBeer (null).DetectRootManagementApps ());
		Assert.StartsWith ("java.lang.NullPointerException", exception.Message);
	}

	class InvertedTestKeys : RootBeer {
		public InvertedTestKeys () : base (Application.Context) {}

		/// <summary>
		/// base.DetectTestKeys reaches the Java method, so on release-keys it gives false and the
		/// subclass reports true.
		/// </summary>
		public override bool DetectTestKeys () => !base.DetectTestKeys ();
	}

	[Fact]
	public void ManagedSubclassCallsTheJavaMethodsAsItsBase ()
	{
		var subclass = new InvertedTestKeys ();
		Assert.True (subclass.DetectTestKeys ());
		// With test-keys the Java result becomes true, and the override turns it to false.
		Device.SetTags ("test-keys");
		Assert.False (subclass.DetectTestKeys ());
	}
}
