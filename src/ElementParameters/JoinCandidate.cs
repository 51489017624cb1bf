/*
 * Builds a join record for one Revit element. The constructor picks a single origin point from the
 * element's location: the point of a LocationPoint, the start of a LocationCurve, or otherwise the
 * centre of the element's bounding box. It also stores a generated id and makes the element its
 * own neighbour. Later steps fill in the label, the mitered flag, the solids, the offset and the
 * neighbour through the getter/setter pairs. A static license check runs once, before the type is
 * first used.
 */
using System;
using System.Windows;
using System.Web;
using LicenseActivation;
using System.ComponentModel;
using Autodesk.Revit.DB;

namespace ElementParameters
{
    [LicenseProvider(typeof(LicenseActivationProvider))]
    internal class JoinCandidate
    {
        #region Поля и свойства

        /// <summary>
        /// Set only in the constructor. It is the location point, the curve's start point, or the
        /// bounding-box centre.
        /// </summary>
        private readonly XYZ origin;

        private readonly string familyName;

        private string tbUId;

        private string label;

        private readonly string joinTypeName;

        /// <summary>
        /// Stays false until a caller sets it with SetMitered.
        /// </summary>
        private bool mitered = false;

        private readonly double width;
        private readonly double height;
        private readonly double depth;

        private double offset;

        /// <summary>
        /// Stays null until SetJoinSolid assigns it, so callers must check for null before running
        /// geometry operations on it.
        /// </summary>
        private Solid joinSolid = null;

        private Solid cutSolid = null;

        private readonly CurveLoop profileLoop;

        private readonly CurveLoop pathLoop;

        private readonly XYZ startPoint;
        private readonly XYZ endPoint;

        private readonly double joinLength;

        /// <summary>
        /// The constructor starts this as the candidate's own element. SetNeighborElement can
        /// replace it later.
        /// </summary>
        private Element neighborElement;

        private readonly double overlapDistance;
        private readonly double tolerance;

        public XYZ GetOrigin() => origin;

        public string GetFamilyName() => familyName;

        public string GetTBUId() => tbUId;

        public void SetLabel(string value) => label = value;

        public string GetLabel() => label;

        public string GetJoinTypeName() => joinTypeName;

        public bool IsMitered() => mitered;

        public void SetMitered(bool value) => mitered = value;

        public double Width => width;

        public double Height => height;

        public double Depth => depth;

        public double Offset
        {
            get => offset;
            set => offset = value;
        }

        public Solid GetJoinSolid() => joinSolid;

        public void SetJoinSolid(Solid value) => joinSolid = value;

        public Solid GetCutSolid() => cutSolid;

        public void SetCutSolid(Solid value) => cutSolid = value;

        public CurveLoop GetProfileLoop() => profileLoop;

        public CurveLoop GetPathLoop() => pathLoop;

        public XYZ GetStartPoint() => startPoint;

        public XYZ GetEndPoint() => endPoint;

        public double GetJoinLength() => joinLength;

        public Element GetNeighborElement() => neighborElement;

        public void SetNeighborElement(Element value) => neighborElement = value;

        public double GetOverlapDistance() => overlapDistance;

        public double GetTolerance() => tolerance;

        #endregion

        /// <summary>
        /// LicenseManager.Validate throws if no valid license is granted. Because it runs in the
        /// static constructor, that failure surfaces as a TypeInitializationException and blocks
        /// every later use of the type.
        /// </summary>
        static JoinCandidate()
        {
            LicenseManager.Validate(typeof(JoinCandidate));
        }

        public JoinCandidate(
            Element element
            )
        {
            tbUId = main.GenerateTBUIdFromString(element);

            var location = element.Location;

            XYZ point = null;

            if (location != null)
            {
                if (location is LocationPoint loc)
                    point = loc.Point;
                else if (location is LocationCurve lac)
                    point = lac.Curve.GetEndPoint(0);
                else
                {
                    // If the bounding box is null, reading Max throws. The catch replaces that
                    // error with a general exception, and the original cause is lost.
                    try
                    {
                        var bbox = element.get_BoundingBox(null);
                        // This is the midpoint of the box. For Min (0,0,0) and Max (4,2,6) it
                        // gives (2,1,3).
                        point = (bbox.Max + bbox.Min) / 2.0;
                    }
                    catch
                    {
                        throw new Exception("Элемент не имеет Location!");
                    }
                }
            }
            else
            {
                // A null Location falls back to the same bounding-box centre as an unknown
                // location type.
                try
                {
                    var bbox = element.get_BoundingBox(null);
                    point = (bbox.Max + bbox.Min) / 2.0;
                }
                catch
                {
                    throw new Exception("Элемент не имеет Location!");
                }
            }

            origin = point;

            // Offset starts at zero, so callers add any shift later through the property.
            Offset = 0;

            neighborElement = element;
        }
    }
}
