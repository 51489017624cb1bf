/*
 * Reports the command as available in every context, regardless of the active document or the
 * selected categories.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace App.Availability
{
    internal class CommandAvailability : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication application, CategorySet selectedCategories)
        {
            return true;
        }
    }
}
