/*
 * Defines a Revit external command that returns success without doing any work. It first requires
 * license validation in its static constructor, and its enabled and visible checks both return
 * true.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
namespace RevitCommands
{
	/// <summary>
	/// Manual mode leaves transaction handling to the command itself; Revit opens none on its
	/// behalf.
	/// </summary>
	[Transaction(TransactionMode.Manual)]
	[LicenseProvider(typeof(SjXGGe6df61JFJpOxSv.RevitLicenseProvider))]
	internal class RevitCommand : IExternalCommand
    {
		static RevitCommand()
		{
			LicenseManager.Validate(typeof(RevitCommand));
		}

		/// <summary>
		/// Reports success without touching the document, message or element set.
		/// </summary>
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			return Result.Succeeded;
		}

		internal static bool IsEnabled()
		{
			return true;
		}

		internal static bool IsVisible()
		{
			return true;
		}
    }
}
