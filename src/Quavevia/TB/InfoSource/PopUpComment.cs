/*
 * Revit command that reads the current selection and reports each element's instance Comments
 * parameter in one info message. It fails with an error when nothing is selected. A manual
 * transaction mode is declared, but no transaction is opened because the model is only read.
 */
using System.Collections.Generic;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuaveviaAPI;

namespace Quavevia.TB.InfoSource
{
	[Regeneration(RegenerationOption.Manual), Transaction(TransactionMode.Manual)]
	public partial class PopUpComment : IExternalCommand
	{
		/// <summary>
		/// Shows one pop-up with a line "Name: Comments" for each selected element.
		/// </summary>
		public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
		{
			TBMessage.LogMessage(Mc_Debug.CodePosition());
			UIDocument uidoc = revit.Application.ActiveUIDocument;
			ICollection<ElementId> ids = uidoc.Selection.GetElementIds();
			// Returning Failed here stops before any lookup, so an empty selection shows the error
			// instead of a blank pop-up.
			if (ids.Count == 0)
			{
				TBMessage.Error(Mc_Language.Get("Nothing_Selected"));
				return Result.Failed;
			}
			List<string> lines = new List<string>();
			foreach (ElementId id in ids)
			{
				Element element = uidoc.Document.GetElement(id);
				// If an element lacks the Comments parameter, the null-conditional leaves nothing
				// after the colon. For example, an element named Basic gives the line "Basic: ".
				lines.Add(element.Name + ": " + element.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS)?.AsString());
			}
			Mc_Message.Info(string.Join("\n", lines));
			return Result.Succeeded;
		}
	}
}
