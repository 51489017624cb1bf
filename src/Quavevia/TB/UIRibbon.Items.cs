/*
 * Holds the add-in's shared ribbon state as internal static fields: three ribbon items, two
 * panels, and seventeen numbered pairs of failure ids and failure definitions. Being static, each
 * field exists once for the class and is seen by every part of it and by any type in the assembly.
 * The fields carry no initializers in this part, so their values are whatever other code assigns.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Quavevia.TB {
	public partial class UIRibbon {
		#region ExternalCommands

		/// <summary>
		/// Static ribbon handles are shared across all open documents, so enabling or disabling a
		/// button affects it everywhere.
		/// </summary>
		internal static RibbonItem OpenButton;
		internal static RibbonItem SettingsButton;
		internal static RibbonPanel ViewPanel;
		internal static RibbonPanel ExportPanel;
		internal static RibbonItem AboutButton;

		/// <summary>
		/// Each FailureDefinitionId goes with the FailureDefinition of the same number, since the
		/// Revit API builds a definition from its id; keep the suffixes matched when adding or
		/// renumbering a pair.
		/// </summary>
		internal static FailureDefinitionId FailureId01;
		internal static FailureDefinition FailureDefinition01;

		internal static FailureDefinitionId FailureId02;
		internal static FailureDefinition FailureDefinition02;

		internal static FailureDefinitionId FailureId03;
		internal static FailureDefinition FailureDefinition03;

		internal static FailureDefinitionId FailureId04;
		internal static FailureDefinition FailureDefinition04;

		internal static FailureDefinitionId FailureId05;
		internal static FailureDefinition FailureDefinition05;

		internal static FailureDefinitionId FailureId06;
		internal static FailureDefinition FailureDefinition06;

		internal static FailureDefinitionId FailureId07;
		internal static FailureDefinition FailureDefinition07;

		internal static FailureDefinitionId FailureId08;
		internal static FailureDefinition FailureDefinition08;

		internal static FailureDefinitionId FailureId09;
		internal static FailureDefinition FailureDefinition09;

		internal static FailureDefinitionId FailureId10;
		internal static FailureDefinition FailureDefinition10;

		internal static FailureDefinitionId FailureId11;
		internal static FailureDefinition FailureDefinition11;

		internal static FailureDefinitionId FailureId12;
		internal static FailureDefinition FailureDefinition12;

		internal static FailureDefinitionId FailureId13;
		internal static FailureDefinition FailureDefinition13;

		internal static FailureDefinitionId FailureId14;
		internal static FailureDefinition FailureDefinition14;

		internal static FailureDefinitionId FailureId15;
		internal static FailureDefinition FailureDefinition15;

		internal static FailureDefinitionId FailureId16;
		internal static FailureDefinition FailureDefinition16;

		internal static FailureDefinitionId FailureId17;
		internal static FailureDefinition FailureDefinition17;
		#endregion

		private static string GetText(object item) {
			return null;
		}

		internal static void SetButtonEnabled(object item, bool enabled) {
		}

		private static void OnDocumentChanged(object sender, object args) {
		}
	}
}
