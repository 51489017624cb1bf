/*
 * Gathers the plugin's ribbon button and its descriptive strings into static fields. These are
 * evaluated once, on first use of the type.
 */
using LicensingSupport;
using QuaveviaAPI;
using Unlimited.Applications;

namespace RibbonSetup
{
    internal class RibbonButtons
    {
        /// <summary>
        /// Looks up the localized title by the configured PluginTitle key, then builds the
        /// environment button from that text.
        /// </summary>
        public static object PluginButton = Mc_Language.GetEnvironmentButton(Mc_Language.Get(PluginConfiguration.PluginInfo.PluginTitle));
        /// <summary>
        /// Reading LicensePaths here also triggers its static initialization. These fields keep
        /// whatever the getters return at that point and are never refreshed.
        /// </summary>
        public static object PluginTitle = LicensePaths.GetPluginTitle();
        public static object PluginDescription = LicensePaths.GetPluginDescription();
        public static object PluginVendor = LicensePaths.GetPluginVendor();
        public static object PluginTooltip = LicensePaths.GetPluginTooltip();
        public static object PluginIconPath = LicensePaths.GetPluginIconPath();
        public static object PluginHelpUrl = LicensePaths.GetPluginHelpUrl();
        public static object PluginClassName = LicensePaths.GetPluginClassName();
        public static object PluginAssemblyPath = LicensePaths.GetPluginAssemblyPath();
        public static object PluginCommandName = LicensePaths.GetPluginCommandName();
        public static object PluginLicenseId = LicensePaths.GetPluginLicenseId();

        public RibbonButtons()
        {
        }
    }
}
