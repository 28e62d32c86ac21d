// The tests' host: sets the device stand-in's state, and puts its own mount, getprop and which
// first on PATH before the JVM starts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Device {
	internal static readonly string Bin = Path.Combine (Path.GetTempPath (), $"rootbeer-tests-{Environment.ProcessId}");
	internal const string SuDir = "/su/bin/";
	static readonly List<string> planted = new List<string> ();
	static bool createdSu;
	static IntPtr packageManagerClass, buildClass;

	[DllImport ("libc")] static extern int setenv (string name, string value, int overwrite);
	[DllImport ("libc")] static extern int dup (int fd);
	[DllImport ("libc")] static extern int dup2 (int fd, int fd2);
	[DllImport ("libc")] static extern int close (int fd);

	[ModuleInitializer]
	internal static void PutScriptsFirstOnPath ()
	{
		Directory.CreateDirectory (Bin);
		Script ("mount", """cat "$dir/mount.txt" """);
		Script ("getprop", """
			if [ $# = 0 ]; then cat "$dir/getprop.txt"; else sed -n "s/^\[$1\]: \[\(.*\)\]$/\1/p" "$dir/getprop.txt"; fi
			""");
		Script ("which", """[ -e "$dir/$1" ] && echo "$dir/$1" """);
		setenv ("PATH", Bin + ":" + Environment.GetEnvironmentVariable ("PATH"), 1);
	}

	static void Script (string name, string body)
	{
		string path = Path.Combine (Bin, name);
		File.WriteAllText (path, "#!/bin/sh\ndir=$(dirname \"$0\")\n" + body + "\n");
		File.SetUnixFileMode (path, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
	}

	/// <summary>
	/// A clean device: nothing installed, release keys, /system read-only, safe properties, no su.
	/// </summary>
	internal static void Reset ()
	{
		Install ();
		SetTags ("release-keys");
		Mount ("/dev/block/sda1 on /system type ext4 (ro,relatime)");
		Props ("[ro.debuggable]: [0]\n[ro.secure]: [1]\n[ro.build.selinux]: [0]");
		File.Delete (Path.Combine (Bin, "su"));
		planted.ForEach (File.Delete);
		planted.Clear ();
		if (createdSu)
			Directory.Delete ("/su", true);
		createdSu = false;
		Com.Pelmelia.Rootbeer.Util.QLog.LoggingLevel = Com.Pelmelia.Rootbeer.Util.QLog.All;
	}

	internal static void Install (params string[] packages)
	{
		IntPtr jclass = JNIEnv.FindClass ("android/content/pm/PackageManager", ref packageManagerClass);
		IntPtr array = JNIEnv.NewArray (packages);
		JNIEnv.SetStaticField (jclass, JNIEnv.GetStaticFieldID (jclass, "installedPackages", "[Ljava/lang/String;"), array);
		JNIEnv.DeleteLocalRef (array);
	}

	internal static void SetTags (string tags)
	{
		IntPtr jclass = JNIEnv.FindClass ("android/os/Build", ref buildClass);
		IntPtr value = JNIEnv.NewString (tags);
		JNIEnv.SetStaticField (jclass, JNIEnv.GetStaticFieldID (jclass, "TAGS", "Ljava/lang/String;"), value);
		JNIEnv.DeleteLocalRef (value);
	}

	internal static void Mount (string output) => File.WriteAllText (Path.Combine (Bin, "mount.txt"), output + "\n");

	internal static void Props (string output) => File.WriteAllText (Path.Combine (Bin, "getprop.txt"), output + "\n");

	/// <summary>
	/// A file of that name in one of the su paths, removed by Reset.
	/// </summary>
	internal static void Plant (string name)
	{
		createdSu |= !Directory.Exists ("/su");
		Directory.CreateDirectory (SuDir);
		File.WriteAllText (SuDir + name, "");
		planted.Add (SuDir + name);
	}

	/// <summary>
	/// What the action writes to standard error, Java's and native code's alike.
	/// </summary>
	internal static string CaptureStderr (Action action)
	{
		string file = Path.Combine (Bin, "stderr.txt");
		using (var output = File.Create (file)) {
			int saved = dup (2);
			dup2 ((int) output.SafeFileHandle.DangerousGetHandle (), 2);
			try {
				action ();
			} finally {
				dup2 (saved, 2);
				close (saved);
			}
		}
		return File.ReadAllText (file);
	}
}

namespace Java.Interop {
	// The runtime stand-in calls each loaded assembly's RegisterPackages at start; this one tells
	// the tests that it did.
	static class __TypeRegistrations {
		internal static bool Registered;

		public static void RegisterPackages () => Registered = true;
	}
}
