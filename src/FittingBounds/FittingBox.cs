/*
 * Copies a Fitting's offset, height, width and origin into read-only fields at construction. It
 * also records whether the fitting had no port then; IsInside returns that flag.
 */
using Fittings;
using QuaveviaAPI;
using Autodesk.Revit.DB;
using Extension;

namespace FittingBounds
{
    #region SewantCorrugatedSleeveWallProp
    internal class FittingBox
    {
        private readonly double offset;
        public double Offset { get => offset; }

        private readonly Autodesk.Revit.DB.XYZ center;
        public Autodesk.Revit.DB.XYZ GetCenter() => center;
        private readonly double height;
        public double Height => height;

        private readonly double width;
        public double Width => width;
        private readonly bool inside;

        public bool IsInside() => inside;

        public FittingBox(Fitting fitting)
        {
            offset = fitting.Offset;
            height = fitting.Height;
            width = fitting.Width;
            center = fitting.GetOrigin();
            // Fitting leaves its port null when the host has no generic-model family-instance
            // child link, so such sleeves count as inside.
            inside = fitting.GetPort() == null;
        }
    }
    #endregion SewantCorrugatedSleeveWallProp
}
