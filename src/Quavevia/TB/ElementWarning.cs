using System.Windows.Forms;
using System.Web;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
namespace Quavevia.TB
{
    /// <summary>
    /// Both fields are readonly, so they can be set only in the constructor.
    /// </summary>
    public partial class ElementWarning
    {
    }
}
