/*
 * Reads a sleeve in one constructor pass, using a USleeveWall wrapped around the given link. It
 * takes axis, origin, bounding corners, dimensions, flip flags, direction, shape and angle from
 * that reader. Child links are filtered for a generic-model port, and the reader's host links are
 * filtered for doors. Setters let callers attach a warning, warning text, validity, child
 * fittings, joined elements and a solid afterwards. Until set, those are null or keep their
 * constructor value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaveviaAPI;
using Autodesk.Revit.DB;
using Extension;
using RevitLinks;

namespace Fittings
{
    #region UCorrugatedSleeveWall

    /// <summary>
    /// Reads one wall sleeve opening through USleeveWall and keeps its geometry, host, linked doors
    /// and flags. Most fields are read once in the constructor; Warning, the warning text, valid
    /// flag, children, joined elements and solid can be set later.
    /// </summary>
    internal class Fitting
    {
        private readonly string name;
        private readonly List<QuaveviaAPI.ElementLink> links;
        private readonly QuaveviaAPI.ElementLink mainLink;
        private string warning;
        private readonly TcvUSpFqYoA8r4OqXu.ShapeKind shape;
        private readonly string category;
        private readonly PWjkpi6k1GMHcnTfsr.OrientationKind orientation;
        private readonly Autodesk.Revit.DB.Element host;

        // -------------------------------- 
        private readonly double width;
        private readonly double height;
        private readonly double depth;
        private readonly double offset;

        // --------------------------------
        private readonly LinkedElementInfo port;
        /// <summary>
        /// Door links among the host links, one LinkedElementInfo each; left null when the host
        /// wall is a stacked-wall owner.
        /// </summary>
        private readonly List<LinkedElementInfo> ports;

        private readonly Autodesk.Revit.DB.XYZ origin;

        private readonly Autodesk.Revit.DB.Line axis;
        private readonly Autodesk.Revit.DB.Line firstEdge;
        private readonly Autodesk.Revit.DB.Line secondEdge;

        private readonly Autodesk.Revit.DB.XYZ start;
        private readonly Autodesk.Revit.DB.XYZ end;

        // ---------------------------------------------------------------------------
        private readonly double angle;
        // ---------------------------------------------------------------------------
        private bool valid;

        private readonly bool changed;
        //---------------------------------------------------------------------------------

        public Fitting(QuaveviaAPI.ElementLink link)
        {
            host = link.Element();
            QuaveviaAPI.USleeveWall usleevewall = new QuaveviaAPI.USleeveWall(link);

            //lines
            axis = usleevewall.FaceLine;
            // Each edge runs from one end of the face line to the sleeve origin: firstEdge from
            // endpoint 0, secondEdge from endpoint 1. Line.CreateBound throws if the origin sits
            // on an axis endpoint, since the segment would be too short.
            secondEdge = Autodesk.Revit.DB.Line.CreateBound(axis.GetEndPoint(1), usleevewall.Origin);
            firstEdge = Autodesk.Revit.DB.Line.CreateBound(axis.GetEndPoint(0), usleevewall.Origin);

            // BoundingBoxes
            start = usleevewall.GetMinBBExZero;
            end = usleevewall.GetMaxBBExZero;

            // Dimension
            height = usleevewall.Height;
            width = usleevewall.Width;

            // -----------------------------------

            category = name;
            origin = usleevewall.Origin;
            depth = usleevewall.Depth;
            offset = usleevewall.OffSet;
            mainLink = link;

            // Keeps child links that are family instances, then those whose category is Generic
            // Model, comparing BuiltInCategory names as strings; the first match becomes the port
            // below.
            var voidLinkCollection = link.ChildLinks().Where(e => e.Link.Is<Autodesk.Revit.DB.FamilyInstance>());
            List<QuaveviaAPI.ElementLink> voidLinks = voidLinkCollection.Where(e => e.Element().Category.GetBuiltInCategory().ToString().Equals(BuiltInCategory.OST_GenericModel.ToString())).ToList();

            links = usleevewall.HostLinks;

            // The BoundingBox gets this instance before port, the flags, ports, orientation, shape
            // and angle are assigned, so any of those it reads still hold null, false or the enum
            // default.
            bounds = new rB6pvxUkX9cPWFiqwC.BoundingBox(this);

            port = voidLinks.Count > 0 ? new LinkedElementInfo(voidLinks[0]) : null;
            // The valid flag starts as the sleeve's FacingFlip and changed as its HandFlip.
            // SetValid can overwrite valid later, but changed stays fixed.
            valid = usleevewall.FacingFlip;
            changed = usleevewall.HandFlip;

            if (!(link.Element() as Autodesk.Revit.DB.Wall).IsStackedWallOwner)
            {
                // Door matching uses Contains on the category name, so a category qualifies when
                // its name merely contains OST_Doors.
                ports = links.Where(e => e.Element().Category.GetBuiltInCategory().ToString().Contains(BuiltInCategory.OST_Doors.ToString())).Select(e => new LinkedElementInfo(e)).ToList();
            }

            // SewantDirection 0 gives RIGHT and any other value LEFT; a port mirrored in X then
            // passes that through Opp, e.g. direction 0 with a mirrored port yields Opp(RIGHT).
            orientation = usleevewall.SewantDirection == 0 ? PWjkpi6k1GMHcnTfsr.OrientationKind.RIGHT : PWjkpi6k1GMHcnTfsr.OrientationKind.LEFT;
            if (port != null && port.MirroredX()) orientation = PWjkpi6k1GMHcnTfsr.Mc57HibZEtYflIQiq7Q.Opp(orientation);

            // Plain enum cast: a ShapeType with no matching ShapeKind member still converts and
            // keeps its raw number.
            shape = (TcvUSpFqYoA8r4OqXu.ShapeKind)usleevewall.ShapeType;
            angle = usleevewall.SewantDist();
        }

        public rB6pvxUkX9cPWFiqwC.BoundingBox GetBounds() => bounds;

        private readonly rB6pvxUkX9cPWFiqwC.BoundingBox bounds;

        public string GetName() => name;

        public List<QuaveviaAPI.ElementLink> GetLinks() => links;

        public QuaveviaAPI.ElementLink GetMainLink() => mainLink;

        /// <summary>
        /// Warning and the warningText field behind GetWarningText and SetWarningText are separate
        /// values; setting one leaves the other unchanged.
        /// </summary>
        public string Warning { get => warning; set => warning = value; }

        public TcvUSpFqYoA8r4OqXu.ShapeKind Shape => shape;

        public string GetCategory() => category;

        public PWjkpi6k1GMHcnTfsr.OrientationKind Orientation => orientation;

        public Autodesk.Revit.DB.Element GetHost() => host;

        public double Width => width;

        public double Height => height;

        public double Depth => depth;

        public double Offset => offset;

        public LinkedElementInfo GetPort() => port;

        public List<LinkedElementInfo> GetPorts() => ports;

        public Autodesk.Revit.DB.XYZ GetOrigin() => origin;

        public Autodesk.Revit.DB.Line GetAxis() => axis;

        public Autodesk.Revit.DB.Line GetFirstEdge() => firstEdge;

        public Autodesk.Revit.DB.Line GetSecondEdge() => secondEdge;

        public Autodesk.Revit.DB.XYZ GetStart() => start;

        public Autodesk.Revit.DB.XYZ GetEnd() => end;

        public double GetAngle() => angle;

        /// <summary>
        /// Reports FacingFlip from construction unless SetValid has replaced it since.
        /// </summary>
        public bool IsValid() => valid;

        public void SetValid(bool value) { valid = value; }

        /// <summary>
        /// Fixed at construction from HandFlip; nothing here changes it.
        /// </summary>
        public bool HasChanged() => changed;

        private List<Autodesk.Revit.DB.Element> joinedElements;
        /// <summary>
        /// Null until assigned; the getter hands back the assigned list itself.
        /// </summary>
        public List<Autodesk.Revit.DB.Element> JoinedElements { get => joinedElements; set => joinedElements = value; }

        private string warningText;

        public string GetWarningText() => warningText;

        public void SetWarningText(string value) { warningText = value; }

        private List<Fitting> children;

        /// <summary>
        /// Null until SetChildren is called.
        /// </summary>
        public List<Fitting> GetChildren() => children;

        public void SetChildren(List<Fitting> value) { children = value; }

        private USolid solid;

        /// <summary>
        /// Null until SetSolid is called.
        /// </summary>
        public USolid GetSolid() => solid;

        public void SetSolid(USolid value) { solid = value; }
    }

    #endregion UCorrugatedSleeveWall

}
