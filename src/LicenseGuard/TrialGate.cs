/*
 * Static trial and activation state shared by the add-in, all set once when the type is first
 * used.
 */
using System;
using QuaveviaAPI;
using Unlimited.Applications;

namespace LicenseGuard
{
    internal class TrialGate
    {
        internal static void Initialize()
        {
        }

        internal static string GetLicenseKey()
        {
            return null;
        }

        internal static void Reset()
        {
        }

        private static void HandleEvent(object sender, object args)
        {
        }
        internal static object CachedLicense = null;
        internal static bool IsLicenseChecked = false;
        internal static object LicenseKey = "";
        public static bool IsActivated = false;
        /// <summary>
        /// Computed once at type initialization from local time, so the expiry falls 4.9 hours (4 h
        /// 54 min) before that moment.
        /// </summary>
        internal static DateTime ExpiryDate = DateTime.Now.AddHours(-4.9);
        public TrialGate()
        {
        }
    }
}
