using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Xml Outline that could be applied to a given XML element
    /// </summary>
    public class XmlOutline : ElementOutline
    {
        protected XElement Element;

        /// <summary>
        /// Class Constructor
        /// </summary>
        public XmlOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        { }

        /// <summary>
        /// Returns the list of nodes with a given tag name
        /// </summary>
        public IEnumerable<XElement> FindDescendants(string tagName)
        {
            return Element.Descendants(tagName);
        }

        /// <summary>
        /// Get the inner xml using the given xpath
        /// </summary>
        public string SelectValue(string xpath)
        {
            return Element.XPathSelectElement(xpath)?.Value ?? string.Empty;
        }
    }
}
