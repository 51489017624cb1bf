/*
 * Declares Ifc, an empty static class in Quavevia.TB with no members.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Fittings;
using QuaveviaAPI;
using Quavevia.TB;
using Extension;
using Core;
using System.Windows.Media.Media3D;

namespace Quavevia.TB
{
    public static class Ifc
    {
    }
}
