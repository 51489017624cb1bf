/*
 * Groups static helpers that work on Revit documents, links, worksets, categories, levels, wall
 * types and elements. Each helper takes its input as an object or a list and returns a list,
 * number, flag or compound structure directly. The class declares no fields, so no state is shared
 * between calls and the helpers can be called in any order. Workset lists come back as McWorkset
 * items, and category lists as BuiltInCategory values.
 */
using Autodesk.Revit.DB;
using QuaveviaAPI;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ModelDataExport
{
  internal class WorksetExporter
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<McWorkset> GetAllWorksets()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<McWorkset> GetWorksetsForLink(object linkDocument)
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static double GetWorksetDensity(object document)
    {
      return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<BuiltInCategory> GetModelCategories()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<BuiltInCategory> GetAnnotationCategories()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsWorksetVisible(object element)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ClearCache()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CompareLevels(List<Level> sourceLevels, List<Level> targetLevels)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsUserWorkset(object workset)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsOpenWorkset(object workset)
    {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static CompoundStructure GetWallCompoundStructure(object wallType)
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsElementPinned(object element)
    {
      return true;
    }

    /// <summary>
    /// Every member is static, so an instance gives access to nothing beyond what the class name
    /// already reaches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WorksetExporter()
    {
    }
  }
}
