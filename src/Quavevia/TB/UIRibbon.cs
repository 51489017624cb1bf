/*
 * Holds the add-in's shared ribbon state as static fields: references to ribbon panels and
 * buttons, plus paired failure definition ids and definitions, one pair per warning kind. The
 * static constructor derives Mc_Assembly_Path from the folder of the executing assembly and a file
 * name read from LicensingSupport.LicensePaths. The helper methods, as written, do no work and
 * return null where they return a value.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Web;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Quavevia.TB;
using QuaveviaAPI;
namespace Quavevia.TB
{
    public partial class UIRibbon
    {
        /// <summary>
        /// Static Revit ribbon handles are shared by every instance and stay null until something
        /// assigns them.
        /// </summary>
        internal static Autodesk.Revit.UI.RibbonItem MainButton;

        internal static Autodesk.Revit.UI.RibbonItem SecondaryButton;

        internal static Autodesk.Revit.UI.RibbonPanel MainPanel;

        internal static Autodesk.Revit.UI.RibbonPanel ToolsPanel;

        internal static Autodesk.Revit.UI.RibbonPanel SettingsPanel;

        internal static Autodesk.Revit.UI.RibbonPanel HelpPanel;

        internal static Autodesk.Revit.UI.RibbonItem HelpButton;

        internal static Autodesk.Revit.UI.RibbonItem ExtraButton;

        public static string Mc_Assembly_Path;

        /// <summary>
        /// Each FailureDefinitionId below is paired with the FailureDefinition of the same stem, so
        /// the id and its definition can be looked up together.
        /// </summary>
        internal static FailureDefinitionId OverlapFailureId;

        internal static FailureDefinition OverlapFailure;

        internal static FailureDefinitionId UnjoinedWallFailureId;

        internal static FailureDefinition UnjoinedWallFailure;

        internal static FailureDefinitionId ClashFailureId;

        internal static FailureDefinition ClashFailure;

        internal static FailureDefinitionId InvalidLevelFailureId;

        internal static FailureDefinition InvalidLevelFailure;

        internal static FailureDefinitionId UnplacedRoomFailureId;

        internal static FailureDefinition UnplacedRoomFailure;

        internal static FailureDefinitionId DuplicateMarkFailureId;

        internal static FailureDefinition DuplicateMarkFailure;

        internal static FailureDefinitionId HostlessFamilyFailureId;

        internal static FailureDefinition HostlessFamilyFailure;

        internal static FailureDefinitionId EmptyGroupFailureId;

        internal static FailureDefinition EmptyGroupFailure;

        internal static FailureDefinitionId UnusedTypeFailureId;

        internal static FailureDefinition UnusedTypeFailure;

        internal static FailureDefinitionId MissingParameterFailureId;

        internal static FailureDefinition MissingParameterFailure;

        internal static FailureDefinitionId OffGridFailureId;

        internal static FailureDefinition OffGridFailure;

        internal static FailureDefinitionId ZeroLengthFailureId;

        internal static FailureDefinition ZeroLengthFailure;

        internal static FailureDefinitionId HiddenViewFailureId;

        internal static FailureDefinition HiddenViewFailure;

        internal static FailureDefinitionId StaleLinkFailureId;

        internal static FailureDefinition StaleLinkFailure;

        internal static FailureDefinitionId OrphanedTagFailureId;

        internal static FailureDefinition OrphanedTagFailure;

        internal static FailureDefinitionId OversizedFamilyFailureId;

        internal static FailureDefinition OversizedFamilyFailure;

        internal static FailureDefinitionId MismatchedUnitFailureId;

        internal static FailureDefinition MismatchedUnitFailure;

        /// <summary>
        /// Returns null for any item, so callers get no text back.
        /// </summary>
        private static string GetItemText(object item)
        {
            return null;
        }

        /// <summary>
        /// Has no effect on the item, whatever the enabled flag is.
        /// </summary>
        internal static void SetEnabled(object item, bool enabled)
        {
        }

        private static void HandleRibbonEvent(object sender, object args)
        {
        }

        /// <summary>
        /// Always returns null, so any caller has to handle a missing plugin.
        /// </summary>
        public static McPlugin LoadPlugin()
        {
            return null;
        }

        public static void DisconnectServerGlobal()
        {
        }

        /// <summary>
        /// Returns the Autodesk.Windows ribbon type rather than the Revit UI RibbonItem used by the
        /// fields, and gives null for any id.
        /// </summary>
        internal static Autodesk.Windows.RibbonItem FindRibbonItem(object id)
        {
            return null;
        }

        public UIRibbon()
        {
        }

        /// <summary>
        /// Runs once, before the first use of any static member, so Mc_Assembly_Path is already set
        /// when other code reads it.
        /// </summary>
        static UIRibbon()
        {
            // Path.Combine joins the add-in folder D with the name N to give D\N. A cast failure
            // here would surface as a TypeInitializationException.
            Mc_Assembly_Path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), (string)LicensingSupport.LicensePaths.AssemblyFileName);
        }
    }
}
