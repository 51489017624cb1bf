/*
 * Holds the shared state of a group of joined elements. That state covers the member elements,
 * their join candidates, the extents and dimensions, the scale factor, the origin, the union and
 * intersection solids, the offset, the primary element, and the locked and synchronized flags.
 * Every value is exposed through plain getters and setters with no validation or derived updates,
 * so callers must keep the values consistent with each other. A static license check runs once,
 * before the type is first used.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Web;
using LicenseActivation;
using System.ComponentModel;
using Autodesk.Revit.DB;
using ElementParameters;

namespace JoinTracking
{
    [LicenseProvider(typeof(LicenseActivationProvider))]
    internal class JoinGroup
    {
        #region Поля и свойства

        /// <summary>
        /// The property returns and stores the list reference itself. Changes a caller makes to the
        /// returned list therefore change the group directly.
        /// </summary>
        private List<Element> joinedElements;

        private readonly Guid groupId;

        /// <summary>
        /// The locked and synchronized flags both start false and change only through their
        /// setters.
        /// </summary>
        private bool locked;

        /// <summary>
        /// SetCandidates keeps the caller's list instance, not a copy.
        /// </summary>
        private List<JoinCandidate> candidates;

        /// <summary>
        /// Nothing enforces that this point stays at or below maxPoint on each axis. Setting the
        /// extents does not update Width, Height or Depth either.
        /// </summary>
        private XYZ minPoint;

        private double width;
        private double height;

        private double depth;

        private double scaleFactor;

        private XYZ maxPoint;

        private XYZ groupOrigin;

        /// <summary>
        /// The union and intersection solids stay null until they are assigned, so callers must
        /// check for null before using them.
        /// </summary>
        private Solid unionSolid = null;

        private Solid intersectSolid = null;

        private double groupOffset;

        private Element primaryElement;

        private bool synchronized;

        public List<Element> JoinedElements
        {
            get => joinedElements;
            set => joinedElements = value;
        }

        public Guid GetGroupId() => groupId;

        public bool IsLocked() => locked;

        public void SetLocked(bool value) => locked = value;

        public List<JoinCandidate> GetCandidates() => candidates;

        public void SetCandidates(List<JoinCandidate> value) => candidates = value;

        public XYZ GetMinPoint() => minPoint;

        public void SetMinPoint(XYZ value) => minPoint = value;

        public double Width
        {
            get => width;

            set => width = value;
        }

        public double Height
        {
            get => height;

            set => height = value;
        }

        public double Depth
        {
            get => depth;

            set => depth = value;
        }

        public double GetScaleFactor() => scaleFactor;

        public void SetScaleFactor(double value) => scaleFactor = value;

        public XYZ GetMaxPoint() => maxPoint;

        public void SetMaxPoint(XYZ value) => maxPoint = value;

        public XYZ GetGroupOrigin() => groupOrigin;

        public void SetGroupOrigin(XYZ value) => groupOrigin = value;

        public Solid GetUnionSolid() => unionSolid;

        public void SetUnionSolid(Solid value) => unionSolid = value;

        public Solid GetIntersectSolid() => intersectSolid;

        public void SetIntersectSolid(Solid value) => intersectSolid = value;

        public double GetGroupOffset() => groupOffset;

        public void SetGroupOffset(double value) => groupOffset = value;

        public Element GetPrimaryElement() => primaryElement;

        public void SetPrimaryElement(Element value) => primaryElement = value;

        public bool IsSynchronized() => synchronized;

        public void SetSynchronized(bool value) => synchronized = value;

        #endregion

        /// <summary>
        /// If license validation fails here, the type initializer fails, and the group type cannot
        /// be used afterwards.
        /// </summary>
        static JoinGroup()
        {
            LicenseManager.Validate(typeof(JoinGroup));
        }

        public JoinGroup(
            JoinCandidate candidate
            )
        {
        }
    }
}
