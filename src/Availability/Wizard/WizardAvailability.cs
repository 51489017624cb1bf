/*
 * Enables the wizard command in Revit in every case. The class is guarded by a license check
 * performed once in its static constructor, before first use.
 */
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using QuaveviaAPI;

namespace Availability.Wizard
{
	[LicenseProvider(typeof(LicenseActivation.LicenseActivationProvider))]
	internal class WizardAvailability : IExternalCommandAvailability
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsCommandAvailable(UIApplication application, CategorySet selectedCategories)
		{
			// Neither argument is read, so availability never depends on the model or the
			// selection.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static WizardAvailability()
		{
			App.StringProtection.Base64Helper.InitializeRuntime();
			// A denied license throws here, and the type stays uninitialized for the process.
			LicenseManager.Validate(typeof(WizardAvailability));
		}

		/// <summary>
		/// Both gates return a constant true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsWizardPrimaryGateOpen()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsWizardSecondaryGateOpen()
		{
			return true;
		}
	}
}
