/*
 * Holds the parameter names used by this code as string constants, plus static helpers that take
 * untyped arguments. As written, both list-returning helpers return null. FindSolid returns null
 * and sets its out value to zero. Both checks return true, and the void helpers return without
 * acting.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using ElementRecords;
using QuaveviaAPI;

namespace Quavevia.TB;

public class Utils2
{
    /// <summary>
    /// Being const, these strings are copied into each referencing call site at compile time, so
    /// renaming one needs those callers rebuilt.
    /// </summary>
    internal const string ElevFloorBottomParam = "Elev_Floor_Bottom";

    internal const string ElevFloorTopParam = "Elev_Floor_Top";

    internal const string ElevFinishingBottomParam = "Elev_Finishing_Bottom";

    internal const string ElevFinishingTopParam = "Elev_Finishing_Top";

    internal const string ElevRoomNameParam = "Elev_Room_Name";

    internal const string ElevRoomNumberParam = "Elev_Room_Number";

    internal const string FloorBottomTypeParam = "Floor_Bottom_Type";

    internal const string FloorTopTypeParam = "Floor_Top_Type";

    internal const string AreaMepParam = "Area_MEP";

    internal const string VolumeMepParam = "Volume_MEP";

    /// <summary>
    /// NoInlining keeps each helper a distinct call that the JIT will not fold into its caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<ElementLink> CollectElementLinks(object b, object e)
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static USolid FindSolid(object b, out double e)
    {
        // The out parameter must be set before returning, so callers receive 0.0 alongside the
        // null solid.
        e = 0.0;
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResetElementState(object b)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<ElementLink> CollectLinksBetween(object b, object e)
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AssignCategories(object b, List<SolidElement> e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ValidateDocument(object b)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void StoreElementLinks(object b, List<ElementLink> e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsWithinTolerance(object b, object e, double h)
    {
        // Returns true for any inputs and any h, including zero or negative tolerances.
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool AreEquivalent(object b, object e)
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CollectMatchingElements(object b, object e, object h, object p, List<SolidElement> q, bool r, object s, object t, object u, ref List<Element> v)
    {
    }
}
