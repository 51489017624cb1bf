/*
 * Builds plugin file names when the type initializes. The static constructor reads the plugin ID
 * from the shared plugin configuration and joins it to a string from the resource helper. This
 * produces a base name and two paths that add different suffixes to that base. The static getters
 * supply the label, icon, tooltip, class, assembly, help and image values that ribbon setup
 * copies. The constants hold the DLL and license extensions and a vendor prefix.
 */
using System.Runtime.CompilerServices;
using App.StringProtection;

namespace PluginResources
{
  internal class LicenseFileNames
  {
    internal static object PluginId;

    internal const string DllExtension = ".dll";

    internal const string LicenseExtension = ".lic";

    internal const string VendorPrefix = "Quavevia.";

    internal static object LicenseFileBase;

    internal static object LicenseFilePath;

    internal static object AssemblyFilePath;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RegisterPlugin(object plugin)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetButtonLabel()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetIconPath()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetTooltipText()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetClassName()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetAssemblyPath()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetDescription()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetContextHelp()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetToolTipImage()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetLargeImagePath()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetSmallImagePath()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LicenseFileNames()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static LicenseFileNames()
    {
      // The (string) casts below throw InvalidCastException if PluginID is not a string. A null ID
      // casts without error, and string.Concat treats it as empty.
      PluginId = PluginConfiguration.PluginInfo.PluginID;
      LicenseFileBase = string.Concat(Base64Helper.LoadString(4252), (string)PluginId);
      // All three values start with the same leading string and plugin ID. LicenseFilePath and
      // AssemblyFilePath therefore differ from LicenseFileBase only in the piece appended at the
      // end.
      LicenseFilePath = string.Concat(Base64Helper.LoadString(4252), (string)PluginId, Base64Helper.LoadString(172));
      AssemblyFilePath = string.Concat(Base64Helper.LoadString(4252), (string)PluginId, Base64Helper.LoadString(4000));
    }
  }
}
