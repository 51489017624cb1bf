using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

namespace Quavevia.TB.InfoSource
{
	[Regeneration(RegenerationOption.Manual), Transaction(TransactionMode.Manual)]
	public partial class PopUpComment : IExternalCommand
	{
	}
}
