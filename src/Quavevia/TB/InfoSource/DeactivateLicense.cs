/*
 * Revit external command that removes the local activation record. It fails with a localized
 * "Not_Activated" error when no activation JSON is found, and also when deleting that file fails.
 * Otherwise it shows a localized success message.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuaveviaAPI;
using Unlimited.Applications;

namespace Quavevia.TB.InfoSource
{
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public partial class DeactivateLicense : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            // Logs the code position on entry; each failure path logs again before returning, but
            // the success path does not.
            TBMessage.LogMessage(Mc_Debug.CodePosition());
            if (ExtensionMethodCollection.checkActivationJson() == false)
            {
                TBMessage.Error(Mc_Language.Get("Not_Activated"));
                TBMessage.LogMessage(Mc_Debug.CodePosition());
                return Result.Failed;
            }
            // Reached only after the activation check has passed, so a failed delete is reported
            // with the same Not_Activated text rather than a separate error.
            if (!ActivationManager.DeleteJsonFile())
            {
                TBMessage.Error(Mc_Language.Get("Not_Activated"));
                TBMessage.LogMessage(Mc_Debug.CodePosition());
                return Result.Failed;
            }
            Mc_Message.Info(Mc_Language.Get("DeactivationSuccessful"));
            return Result.Succeeded;
        }
    }
}
