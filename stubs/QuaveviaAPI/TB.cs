// Stand-in for the plug-in maker's library: settings and the links of the current document.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace QuaveviaAPI
{
    public class ElementLink
    {
        public RevitLinkInstance RevLink { get; set; }

        /// <summary>The linked document; null when the link is not loaded.</summary>
        public Document ImplentVesrion { get; set; }

        public bool IsLinked { get; set; }
    }

    public static class TB
    {
        /// <summary>The current document, set by the caller.</summary>
        public static Document Document { get; set; }

        public static class Settings
        {
            public static bool AutoViewport { get; set; }
        }

        /// <summary>One link for each RevitLinkInstance of Document; with r, one more for Document itself.</summary>
        public static List<ElementLink> GetAllLinks(bool r)
        {
            var links = new List<ElementLink>();
            if (Document == null)
                return links;
            foreach (Element element in Document.Elements)
            {
                if (element is RevitLinkInstance link)
                    links.Add(new ElementLink { RevLink = link, ImplentVesrion = link.GetLinkDocument(), IsLinked = true });
            }
            if (r)
                links.Add(new ElementLink { ImplentVesrion = Document, IsLinked = false });
            return links;
        }
    }
}
