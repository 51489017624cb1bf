/*
 * Reports a Revit command as always available. The availability callback and both internal checks
 * return true whatever the application state or selected categories.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
namespace DefaultAvailability
{
	[LicenseProvider(typeof(SjXGGe6df61JFJpOxSv.RevitLicenseProvider))]
	internal class DefaultCommandAvailability : IExternalCommandAvailability
    {
        /// <summary>
        /// Runs once before the type is first used. Validate throws LicenseException if the
        /// attribute's provider grants no license, and the type then fails to initialise.
        /// </summary>
        static DefaultCommandAvailability()
        {
            LicenseManager.Validate(typeof(DefaultCommandAvailability));
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        internal static bool IsActive()
        {
            return true;
        }

        internal static bool IsAvailableInView()
        {
            return true;
        }
    }
}
