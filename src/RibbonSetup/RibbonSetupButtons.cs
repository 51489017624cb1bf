/*
 * Gathers what a ribbon push button needs into static fields on first use. The static constructor
 * looks up a localized environment button from the plugin title. It then copies each label,
 * tooltip, class, assembly, help and image value from the matching LicenseFileNames getter.
 * Because this work runs in a static constructor, an exception in any getter surfaces as a
 * TypeInitializationException, and the class stays unusable for the rest of the process.
 */
using System.Runtime.CompilerServices;
using QuaveviaAPI;
using PluginResources;

namespace RibbonSetup
{
  internal class RibbonSetupButtons
  {
    public static object EnvironmentButton;

    public static object ButtonLabel;

    public static object IconPath;

    public static object TooltipText;

    public static object ToolTipImage;

    public static object ClassName;

    public static object AssemblyPath;

    public static object Description;

    public static object ContextHelp;

    public static object LargeImagePath;

    public static object SmallImagePath;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public RibbonSetupButtons()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static RibbonSetupButtons()
    {
      EnvironmentButton = Mc_Language.GetEnvironmentButton(Mc_Language.Get(PluginConfiguration.PluginInfo.PluginTitle));
      // The first getter call triggers the LicenseFileNames static constructor, so its file paths
      // are built before any value here is read.
      ButtonLabel = LicenseFileNames.GetButtonLabel();
      IconPath = LicenseFileNames.GetIconPath();
      TooltipText = LicenseFileNames.GetTooltipText();
      ToolTipImage = LicenseFileNames.GetToolTipImage();
      ClassName = LicenseFileNames.GetClassName();
      AssemblyPath = LicenseFileNames.GetAssemblyPath();
      Description = LicenseFileNames.GetDescription();
      ContextHelp = LicenseFileNames.GetContextHelp();
      LargeImagePath = LicenseFileNames.GetLargeImagePath();
      SmallImagePath = LicenseFileNames.GetSmallImagePath();
    }
  }
}
