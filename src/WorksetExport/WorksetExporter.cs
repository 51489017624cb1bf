/*
 * Helpers for exporting from a linked Revit model. LoadWorksets asks the user to pick a link and
 * passes the result to ConvertWorksets, which lists the link's user worksets. Other helpers find
 * the vertical midpoint of selected meshes, supply fixed category lists, copy level elevations by
 * name, and test parameters and elements by type.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using QuaveviaAPI;
using Unlimited.Applications;

namespace WorksetExport
{
    internal class WorksetExporter
    {
        public static List<McWorkset> LoadWorksets()
        {
            TBMessage.LogMessage(Mc_Debug.CodePosition());
            // Asks the user to pick a linked file through the RVT-link selection filter; whatever
            // object comes back is passed straight to ConvertWorksets.
            return ConvertWorksets(Mc_Select.Get("获取链接所有工作集！", Group: false,
                type: typeof(ISelectionFilter_RVTLink), FilterName: "link file", isWorkset: true, LinkSelected: true, HighLight: true));
        }

        public static List<McWorkset> ConvertWorksets(object selection)
        {
            TBMessage.LogMessage(Mc_Debug.CodePosition());
            List<McWorkset> mcWorksets = new List<McWorkset>();
            // Any selection other than a loaded RevitLinkInstance gives an empty list, never null.
            if (selection != null && selection is RevitLinkInstance RLI && RLI.GetLinkDocument() is Document linkDoc)
            {
                FilteredWorksetCollector filteredWorkset = new FilteredWorksetCollector(linkDoc);
                // Keeps only user worksets. UniqueId is found by using the workset id's integer as
                // an element id in the link document, and it stays null when no element matches.
                mcWorksets = (from x in filteredWorkset.Where(w => w.Kind == WorksetKind.UserWorkset)
                              select new McWorkset() { Id = x.Id, Name = x.Name, UniqueId = linkDoc.GetElement(new ElementId(x.Id.IntegerValue))?.UniqueId })
                              .ToList();
            }
            return mcWorksets;
        }

        internal static double GetMeshMidpointZ(object selection)
        {
            TBMessage.LogMessage(Mc_Debug.CodePosition());
            double result = 0.0;

            // Returns 0.0 when the lookup gives anything other than a List<Mesh>, or when the
            // meshes have no vertices.
            if (Mc_MeshSelect.GetMETModeTrues(selection, true) is List<Mesh> meshlist)
            {
                List<double> point = new List<double>();

                foreach (Mesh mesh in meshlist)
                {
                    for (int i = 0; i < mesh.Vertices.Count; i++)
                    {
                        point.Add(mesh.Vertices[i].Z);
                    }
                }

                if (point.Count > 0)
                {
                    double min = point.Min();
                    double max = point.Max();
                    // Midpoint of the Z range, not the vertex average: Z values 1, 2 and 9 give (1
                    // + 9) / 2 = 5.
                    result = (min + max) / 2.0;
                }
            }

            return result;
        }

        internal static List<BuiltInCategory> GetExportCategories()
        {
            TBMessage.LogMessage(Mc_Debug.CodePosition());

            // A new list is built on every call, so callers may change it without affecting later
            // calls.
            return new List<BuiltInCategory>()
            {
                BuiltInCategory.OST_Ceilings,
            };
        }

        internal static List<BuiltInCategory> GetIgnoredCategories()
        {
            return new List<BuiltInCategory>()
            {
                BuiltInCategory.OST_Roofs,
                 BuiltInCategory.OST_Stairs,
                 BuiltInCategory.OST_Ramps
            };
        }

        internal static bool IsWorksetVisible(object value)
        {
            return false;
        }

        internal static void ClearCache()
        {
        }

        /// <summary>
        /// For each level that has a same-named level in sourceLevels, copies the elevation of the
        /// first match. Unmatched levels keep their elevation, and a null sourceLevels changes
        /// nothing. Setting Elevation edits the model, so Revit requires an open transaction around
        /// this call.
        /// </summary>
        internal static void MergeLevels(List<Level> levels, List<Level> sourceLevels)
        {
            if (sourceLevels != null)
            {
                foreach (var item in levels)
                {
                    if (sourceLevels.FirstOrDefault(L => L.Name == item.Name) is Level level)
                    {
                        item.Elevation = level.Elevation;
                    }
                }
            }
        }

        public static bool IsExportable(object value)
        {
            // True only for an element-id parameter holding a non-negative id; InvalidElementId
            // (-1) and negative built-in ids give false.
            return value is Parameter parameter && parameter.StorageType == StorageType.ElementId && parameter.AsElementId() != null && parameter.AsElementId().IntegerValue >= 0;
        }

        internal static bool IsDefaultMaterialParameter(object value)
        {
            // Matches either by the localized definition name or, for element-id parameters, by
            // the built-in parameter id -1002202; either test alone is enough.
            return value is Parameter p && (p.Definition.Name == "默认材质" || (p.Id is ElementId eId && eId.IntegerValue == -1002202 && p.StorageType == StorageType.ElementId));
        }

        public static CompoundStructure GetWallStructure(object value)
        {
            // Any input that is not an ElementType, or a type for which Compoundstructure gives
            // null, returns null.
            if (value is ElementType eleType && Mc_GetBuiltInParameterName.Compoundstructure(eleType) != null)
                return Mc_GetBuiltInParameterName.Compoundstructure(eleType);
            return null;
        }

        public static bool IsValidTarget(object value)
        {
            // Rejects loadable family types (FamilySymbol) and system family types
            // (HostObjAttributes). Any other element, including instances, is a valid target, and
            // any non-element is not.
            if (value is Element)
            {
                // 族类型
                bool symbol = value is FamilySymbol;
                // 系统族类型
                bool systemsymbol = value is HostObjAttributes;

                if (systemsymbol || symbol)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
