using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

internal class PrimaryCommandAvailability : IExternalCommandAvailability
{
	/// <summary>
	/// Revit asks this before enabling the ribbon button; returning true ignores the selected
	/// categories in e.
	/// </summary>
	public bool IsCommandAvailable(UIApplication b, CategorySet e)
	{
		return true;
	}
}
