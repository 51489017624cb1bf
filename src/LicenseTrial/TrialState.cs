/*
 * Holds static licence state that the static constructor sets once, after LicenseManager
 * validation, and keeps a sheet-command availability class alongside it. The constructor clears
 * the handle, text and licensed flag, clears IsExpired when IsTrialActive returns true, and
 * derives ExpiryDate from the clock. Refresh, Verify and the event handler have empty bodies, and
 * GetLicenseKey returns null.
 */
using System;
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
namespace LicenseTrial
{
    [LicenseProvider(typeof(SjXGGe6df61JFJpOxSv.RevitLicenseProvider))]
    internal class TrialState
    {
        internal static object LicenseHandle;
        internal static bool IsLicensed;
        internal static object LicenseText;
        public static bool IsExpired;
        internal static DateTime ExpiryDate;
        internal static void Refresh()
        {
        }
        internal static string GetLicenseKey()
        {
            return null;
        }
        internal static void Verify()
        {
        }
        private static void OnLicenseCheck(object sender, object args)
        {
        }
        static TrialState()
        {
            // Starts at DateTime.MinValue and is replaced by the current time only when the trial
            // check passes.
            DateTime now = default(DateTime);
            LicenseManager.Validate(typeof(TrialState));
            YUZhTB6H1jmbFRbOvX3.ClockService.SLV0fFIsptsZtjvFft17();
            LicenseHandle = null;
            IsLicensed = false;
            LicenseText = "";
            // IsTrialActive always returns true, so this branch always runs.
            if (IsTrialActive())
            {
                IsExpired = false;
                now = DateTime.Now;
            }
            // With now at 12:00, ExpiryDate becomes 07:06, which is 4.9 hours (4 h 54 min)
            // earlier. Left at MinValue, AddHours would throw ArgumentOutOfRangeException.
            ExpiryDate = now.AddHours(-4.9);
        }
        internal static bool IsTrialActive()
        {
            return true;
        }
        internal static bool IsOnline()
        {
            return true;
        }
    }
}
namespace SheetAvailability
{
	[LicenseProvider(typeof(SjXGGe6df61JFJpOxSv.RevitLicenseProvider))]
	internal class SheetCommandAvailability : IExternalCommandAvailability
    {
        /// <summary>
        /// Validation runs once per type, so a missing license blocks every use of this class.
        /// </summary>
        static SheetCommandAvailability()
        {
            LicenseManager.Validate(typeof(SheetCommandAvailability));
        }

        /// <summary>
        /// Returns true regardless of the active document or categories, so Revit never greys out
        /// the command.
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        internal static bool IsSheetActive()
        {
            return true;
        }

        internal static bool IsSheetEditable()
        {
            return true;
        }
    }
}
