// Stand-in for the host's API (Autodesk Revit): only what the plug-in and the host example use.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Imitates Revit's database types in memory. Unlike Revit, elements are built directly with a
    /// public constructor and SetParameter, and a Document is just a list of them.
    /// </summary>
    public class CategorySet { }

    public class ElementSet { }

    public class FamilyInstance { }

    public class Material { }

    public enum BuiltInParameter { ALL_MODEL_INSTANCE_COMMENTS }

    public class ElementId
    {
        public ElementId(long value) { Value = value; }

        public long Value { get; }
    }

    public class Parameter
    {
        private readonly string value;

        public Parameter(string value) { this.value = value; }

        public string AsString() => value;
    }

    public class Element
    {
        private readonly Dictionary<BuiltInParameter, Parameter> parameters = new Dictionary<BuiltInParameter, Parameter>();

        public Element(ElementId id, string name) { Id = id; Name = name; }

        public ElementId Id { get; }

        public string Name { get; }

        public Parameter get_Parameter(BuiltInParameter parameter) =>
            parameters.TryGetValue(parameter, out Parameter found) ? found : null;

        public void SetParameter(BuiltInParameter parameter, string value) => parameters[parameter] = new Parameter(value);
    }

    public class RevitLinkInstance : Element
    {
        private readonly Document linkDocument;

        public RevitLinkInstance(ElementId id, string name, Document linkDocument) : base(id, name)
        {
            this.linkDocument = linkDocument;
        }

        /// <summary>Null when the link is not loaded.</summary>
        public Document GetLinkDocument() => linkDocument;
    }

    public class Document
    {
        public List<Element> Elements { get; } = new List<Element>();

        public Element GetElement(ElementId id) => Elements.Find(e => e.Id.Value == id.Value);
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema { }
}
