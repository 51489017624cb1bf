/*
 * Builds license-related names from the plugin's configured ID: a folder name, an assembly file
 * name and a license file path. Each one joins a decrypted prefix with the ID, and the last two
 * add their own decrypted suffix. These static fields are computed once, on first use of the type,
 * so PluginId must already be configured when that happens.
 */
using QuaveviaAPI;
using Unlimited.Applications;

namespace LicensingSupport
{
    internal class LicensePaths
    {
        // 这里修改为插件的唯一ID
        internal static object PluginId = PluginConfiguration.PluginInfo.PluginID;
        internal const string DllExtension = ".dll";
        internal const string LicenseExtension = ".lic";
        internal const string VendorPrefix = "Quavevia.";
        /// <summary>
        /// Static initializers run in textual order, so PluginId is already set when this line
        /// reads it; the cast throws InvalidCastException if the configured ID is not a string.
        /// </summary>
        internal static object LicenseFolder = string.Concat(StringDecryption.StringDecryptor.DecryptString(4252), (string)PluginId);
        /// <summary>
        /// Uses the same prefix and ID as LicenseFolder plus its own decrypted suffix;
        /// string.Concat inserts no separators, so any separator has to come from the decrypted
        /// pieces themselves.
        /// </summary>
        internal static object AssemblyFileName = string.Concat(StringDecryption.StringDecryptor.DecryptString(4252), (string)PluginId, StringDecryption.StringDecryptor.DecryptString(172));
        internal static object LicenseFilePath = string.Concat(StringDecryption.StringDecryptor.DecryptString(4252), (string)PluginId, StringDecryption.StringDecryptor.DecryptString(4000));

        public static void SetLicenseOwner(object owner)
        {
        }
        public static string GetPluginTitle()
        {
            return null;
        }
        public static string GetPluginDescription()
        {
            return null;
        }
        public static string GetPluginVendor()
        {
            return null;
        }
        public static string GetPluginIconPath()
        {
            return null;
        }
        public static string GetPluginHelpUrl()
        {
            return null;
        }
        public static string GetPluginClassName()
        {
            return null;
        }
        public static string GetPluginAssemblyPath()
        {
            return null;
        }
        public static string GetPluginTooltip()
        {
            return null;
        }
        public static string GetPluginCommandName()
        {
            return null;
        }
        public static string GetPluginLicenseId()
        {
            return null;
        }
        public LicensePaths()
        {
        }
    }
}
