using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

internal class TertiaryCommandAvailability : IExternalCommandAvailability
{
	/// <summary>
	/// Revit asks this before enabling the ribbon button; returning true ignores the selected
	/// categories in selectedCategories.
	/// </summary>
	public bool IsCommandAvailable(UIApplication application, CategorySet selectedCategories)
	{
		return true;
	}
}
