/*
 * Holds shared static state for working with Revit elements: element lists, level bounds records,
 * solid and outline entries, export rows and numeric and flag settings. It also nests several
 * Revit callback classes: three ISelectionFilter implementations and one IFamilyLoadOptions
 * implementation. Each of these types runs LicenseManager.Validate in its static constructor, so a
 * failed licence check stops the type before any of its members can be used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using QuaveviaAPI;
using ElementRecords;

namespace ElementTools
{
    internal static partial class ElementFilters
    {
        /// <summary>
        /// Runs once, before the first access to any static member; the licence check comes first,
        /// so if Validate throws, no state below is set and the type stays unusable (later accesses
        /// raise TypeInitializationException).
        /// </summary>
        static ElementFilters()
        {
            LicenseManager.Validate(typeof(ElementFilters));
            Diagnostics2.CacheCleaner.Initialize();
            // The lists start empty rather than null, so callers can add to or enumerate them
            // straight after type initialisation.
            LevelBoundsList = new List<ElementRecord>();
            Elements = new List<Element>();
            HiddenElements = new List<Element>();
            DefaultOffset = 50d;
            // SkipValidation starts as true, unlike the bool default of false, while IsCancelled
            // and the other flags start false.
            SkipValidation = true;
            KeepOriginals = false;
            BaseHeight = 1d;
            IncludeHidden = false;
            Margin = 5d;
            BottomOffset = 1d;
            MinimumLength = 1d;
            Counter = 0;
            // These three strings are read by numeric id through the helper rather than written
            // inline.
            GLefglDl7r = App.StringProtection.Base64Helper.LoadString(2560);
            IsCancelled = false;
            LastResult = null;
            // Each entry pairs an ElementLink with a USolid and an Outline, kept together in one
            // tuple.
            SolidEntries = new List<Tuple<ElementLink, USolid, Outline>>();
            ActiveDocument = App.StringProtection.Base64Helper.LoadString(2564);
            SelectionState = App.StringProtection.Base64Helper.LoadString(2568);
            ExportRows = new List<SolidElement>();
        }

        internal static void SetElements(object document, List<Element> elements, bool hidden)
        {
        }

        internal static List<Element> CollectElements(object document)
        {
            return null;
        }

        internal static void GetDimensions(object element, out double width, out double height)
        {
            width = 0d;
            height = 0d;
        }

        public static string GetName(object element)
        {
            return null;
        }

        public static Face PickFace(object uiDocument, object filter, out Element element, out XYZ point, bool linked)
        {
            element = null;
            point = null;
            return null;
        }

        public static List<GeometryInstance> GetInstances(object element)
        {
            return null;
        }

        internal static Face FindFace(object document, object element, object reference, object point)
        {
            return null;
        }

        public static IEnumerable<ExternalFileReference> GetExternalReferences(object document)
        {
            return null;
        }

        public static IEnumerable<Document> GetDocuments(object document)
        {
            return null;
        }

        /// <summary>
        /// The LicenseProvider attribute names the provider that LicenseManager.Validate consults
        /// in the static constructor below; the readonly fields can only be assigned inside a
        /// constructor.
        /// </summary>
        [LicenseProvider(typeof(LicenseActivation.LicenseActivationProvider))]
        internal class ElementRecord
        {
            private readonly Autodesk.Revit.DB.Level level;

            private readonly Autodesk.Revit.DB.BoundingBoxXYZ boundingBox;

            private readonly string name;

            static ElementRecord()
            {
                LicenseManager.Validate(typeof(ElementRecord));
            }

            public Autodesk.Revit.DB.Level Level
            {
                get { return null; }
            }

            public Autodesk.Revit.DB.BoundingBoxXYZ BoundingBox
            {
                get { return null; }
            }

            public string Name
            {
                get { return null; }
            }

            public ElementRecord(Autodesk.Revit.DB.Level level, Autodesk.Revit.DB.BoundingBoxXYZ boundingBox)
            {
            }
        }

        /// <summary>
        /// Accepts every element and every reference, so a pick prompt using this filter imposes no
        /// restriction on what the user may select.
        /// </summary>
        [LicenseProvider(typeof(LicenseActivation.LicenseActivationProvider))]
        private class AllowAllSelectionFilter : Autodesk.Revit.UI.Selection.ISelectionFilter
        {
            static AllowAllSelectionFilter()
            {
                LicenseManager.Validate(typeof(AllowAllSelectionFilter));
            }

            public bool AllowElement(Element element)
            {
                return true;
            }

            public bool AllowReference(Autodesk.Revit.DB.Reference reference, Autodesk.Revit.DB.XYZ position)
            {
                return true;
            }
        }

        /// <summary>
        /// Behaves the same as AllowAllSelectionFilter: both callbacks return true for any input.
        /// </summary>
        [LicenseProvider(typeof(LicenseActivation.LicenseActivationProvider))]
        private class PassThroughSelectionFilter : Autodesk.Revit.UI.Selection.ISelectionFilter
        {
            static PassThroughSelectionFilter()
            {
                LicenseManager.Validate(typeof(PassThroughSelectionFilter));
            }

            public bool AllowElement(Element element)
            {
                return true;
            }

            public bool AllowReference(Autodesk.Revit.DB.Reference reference, Autodesk.Revit.DB.XYZ position)
            {
                return true;
            }
        }

        /// <summary>
        /// Revit calls these methods when a family being loaded already exists in the project;
        /// returning true lets the load go ahead and replace the family definition.
        /// </summary>
        [LicenseProvider(typeof(LicenseActivation.LicenseActivationProvider))]
        private class DefaultFamilyLoadOptions : Autodesk.Revit.DB.IFamilyLoadOptions
        {
            static DefaultFamilyLoadOptions()
            {
                LicenseManager.Validate(typeof(DefaultFamilyLoadOptions));
            }

            public bool OnFamilyFound(bool familyInUse, out bool overwriteParameterValues)
            {
                // False keeps the parameter values already set in the project instead of taking
                // those from the loaded family.
                overwriteParameterValues = false;
                return true;
            }

            public bool OnSharedFamilyFound(Autodesk.Revit.DB.Family sharedFamily, bool familyInUse, out Autodesk.Revit.DB.FamilySource source, out bool overwriteParameterValues)
            {
                // FamilySource.Family takes the nested shared family from the family being loaded
                // rather than the copy already in the project.
                source = Autodesk.Revit.DB.FamilySource.Family;
                overwriteParameterValues = false;
                return true;
            }
        }

        [LicenseProvider(typeof(LicenseActivation.LicenseActivationProvider))]
        private class ConfigurableSelectionFilter : Autodesk.Revit.UI.Selection.ISelectionFilter
        {
            /// <summary>
            /// The constructor below does not assign target or flag, so both keep their default
            /// values of null and false.
            /// </summary>
            private object target;

            private bool flag;

            static ConfigurableSelectionFilter()
            {
                LicenseManager.Validate(typeof(ConfigurableSelectionFilter));
            }

            public ConfigurableSelectionFilter(bool flag)
            {
            }

            /// <summary>
            /// Returns true regardless of target and flag, so this filter also accepts every
            /// element and reference.
            /// </summary>
            public bool AllowElement(Autodesk.Revit.DB.Element element)
            {
                return true;
            }

            public bool AllowReference(Autodesk.Revit.DB.Reference reference, Autodesk.Revit.DB.XYZ position)
            {
                return true;
            }
        }
    }
}
