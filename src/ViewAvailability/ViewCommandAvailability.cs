/*
 * Reports a command as available in any view. The Revit callback and both view checks return true
 * after license validation in the static constructor.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
namespace ViewAvailability
{
	[LicenseProvider(typeof(SjXGGe6df61JFJpOxSv.RevitLicenseProvider))]
	internal class ViewCommandAvailability : IExternalCommandAvailability
    {
        /// <summary>
        /// Revit cannot use this class for availability checks unless the provider grants a
        /// license.
        /// </summary>
        static ViewCommandAvailability()
        {
            LicenseManager.Validate(typeof(ViewCommandAvailability));
        }

        /// <summary>
        /// applicationData is never read, so the result does not depend on the active view.
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        internal static bool IsViewActive()
        {
            return true;
        }

        internal static bool IsViewEditable()
        {
            return true;
        }
    }
}
