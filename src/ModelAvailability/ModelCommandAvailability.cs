/*
 * Reports a command as available for any model. The Revit callback and both model checks return
 * true after the static constructor has passed license validation.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
namespace ModelAvailability
{
	[LicenseProvider(typeof(SjXGGe6df61JFJpOxSv.RevitLicenseProvider))]
	internal class ModelCommandAvailability : IExternalCommandAvailability
    {
        /// <summary>
        /// A LicenseException thrown here surfaces as TypeInitializationException on first access,
        /// and the type stays unusable afterwards.
        /// </summary>
        static ModelCommandAvailability()
        {
            LicenseManager.Validate(typeof(ModelCommandAvailability));
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }

        internal static bool IsModelActive()
        {
            return true;
        }

        internal static bool IsModelEditable()
        {
            return true;
        }
    }
}
