/*
 * Holds license state in static fields shared across the process. The static constructor sets them
 * once, before the class is first used: no handle, not activated, not in trial mode, and an expiry
 * time already in the past. The methods take no license data as parameters, so any caller reading
 * these fields sees the same values.
 */
using System;
using System.Runtime.CompilerServices;

namespace LicenseBootstrap
{
  internal class StartupLicense
  {
    internal static object LicenseHandle;

    internal static bool IsActivated;

    internal static object LicenseKey;

    public static bool IsTrialMode;

    internal static DateTime ExpiryTime;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResetState()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string ReadLicenseText()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void Refresh()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void HandleLicenseEvent(object sender, object e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public StartupLicense()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static StartupLicense()
    {
      LicenseHandle = null;
      IsActivated = false;
      LicenseKey = "";
      IsTrialMode = false;
      DateTime now = DateTime.Now;
      // AddHours with a negative amount moves the time backwards. If the class initializes at
      // 12:00, the expiry is 07:06, which is earlier than the current local time.
      ExpiryTime = now.AddHours(-4.9);
    }
  }
}
