// What an app does: asks the device's context whether the device is rooted, check by check.
using System;
using Com.Pelmelia.Rootbeer;
using Com.Pelmelia.Rootbeer.Util;

// RootBeer needs a real context: in the tests a null one makes DetectRootManagementApps throw a
// Java NullPointerException.
var rootBeer = new RootBeer (Android.App.Application.Context);
// In the tests, SetLogging(true) sets QLog.LoggingLevel to All and false sets it to None, so with
// true every check can write what it finds to the log.
rootBeer.SetLogging (true);

// Each check is a lambda, so it runs only inside the loop below, in this order. IsRooted and
// IsRootedWithoutBusyBoxCheck are properties, wrapped the same way.
var checks = new (string Name, Func<bool> Check)[] {
	("DetectRootManagementApps", () => rootBeer.DetectRootManagementApps ()),
	("DetectPotentiallyDangerousApps", () => rootBeer.DetectPotentiallyDangerousApps ()),
	("DetectRootCloakingApps", () => rootBeer.DetectRootCloakingApps ()),
	("DetectTestKeys", () => rootBeer.DetectTestKeys ()),
	("CheckForSuBinary", () => rootBeer.CheckForSuBinary ()),
	("CheckForBusyBoxBinary", () => rootBeer.CheckForBusyBoxBinary ()),
	("CheckSuExists", () => rootBeer.CheckSuExists ()),
	("CheckForDangerousProps", () => rootBeer.CheckForDangerousProps ()),
	("CheckForRWPaths", () => rootBeer.CheckForRWPaths ()),
	("CanLoadNativeLibrary", () => rootBeer.CanLoadNativeLibrary ()),
	("CheckForRootNative", () => rootBeer.CheckForRootNative ()),
	("Utils.IsSelinuxFlagInEnabled", () => Utils.IsSelinuxFlagInEnabled),
	("IsRootedWithoutBusyBoxCheck", () => rootBeer.IsRootedWithoutBusyBoxCheck),
	("IsRooted", () => rootBeer.IsRooted),
};
// Prints one line for each check, for example "CheckForSuBinary: False".
foreach (var (name, check) in checks)
	Console.WriteLine ($"{name}: {check ()}");
