using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.TB.InfoSource
{
  /// <summary>
  /// Manual transaction and regeneration mean Revit opens no transaction for this command. Any
  /// model change would have to open its own.
  /// </summary>
  [Transaction(TransactionMode.Manual)]
  [Regeneration(RegenerationOption.Manual)]
  public class DeactivateLicense : IExternalCommand
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
    {
      // As written, the command always reports failure to Revit.
      return Result.Failed;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DeactivateLicense()
    {
    }
  }
}
