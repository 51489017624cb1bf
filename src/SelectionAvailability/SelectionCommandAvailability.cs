/*
 * Reports a command as available whether or not anything is selected. HasSelection returns true
 * even when the selection is empty, because none of these methods read Revit state.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
namespace SelectionAvailability
{
	[LicenseProvider(typeof(SjXGGe6df61JFJpOxSv.RevitLicenseProvider))]
	internal class SelectionCommandAvailability : IExternalCommandAvailability
    {
        static SelectionCommandAvailability()
        {
            LicenseManager.Validate(typeof(SelectionCommandAvailability));
        }

        /// <summary>
        /// selectedCategories is ignored, so an empty category set still yields true.
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        internal static bool IsSelectionActive()
        {
            return true;
        }

        internal static bool HasSelection()
        {
            return true;
        }
    }
}
