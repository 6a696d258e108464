/*
 * Outline for an XML value element whose properties each read a named sub-element's text through
 * XPath, giving an empty string when it is absent. CreateForData builds a fresh outline bound to
 * one element.
 */
using System.Xml.Linq;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Xml outline for a value element
    /// </summary>
    public class XmlFieldOutline : XmlOutline
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public XmlFieldOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            // Pads the first property name with 'x' to five characters, so "Text" becomes "Textx".
            int placeholderLength = 5;

            AddProperty("Text".PadRight(placeholderLength, 'x'), () => SelectValue("Text"));
            AddProperty("TextStyle", () => SelectValue("TextStyle"));
            AddProperty("Unit", () => SelectValue("Unit"));
            AddProperty("UnitStyle", () => SelectValue("UnitStyle"));
            AddProperty("Source", () => SelectValue("Source"));
            AddProperty("SourceStyle", () => SelectValue("SourceStyle"));
        }

        /// <summary>
        /// Create the outline for the given element
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            // Element is set after the constructor has registered the properties; this works
            // because their lambdas read Element only when evaluated.
            return new XmlFieldOutline(GetProcessor) { Element = (XElement) entity };
        }
    }
}
