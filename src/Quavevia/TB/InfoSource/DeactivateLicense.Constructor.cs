/*
 * Gives the DeactivateLicense command an empty public constructor that is never inlined.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.TB.InfoSource
{
  public partial class DeactivateLicense : IExternalCommand
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DeactivateLicense()
    {
    }
  }
}
