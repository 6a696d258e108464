using System.Xml.Linq;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Xml outline for an item element
    /// </summary>
    public class XmlItemOutline : XmlOutline
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public XmlItemOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            int placeholderLength = 7;

            AddFunc("Text", () => Element.Attribute("Text").Value);
            AddChildCollection("Rows".PadRight(placeholderLength, 'x'), new XmlGroupOutline(tokenProcessor), () => FindDescendants("Rows"));
            AddChildCollection("Sections".PadRight(placeholderLength, 'x'), new RootElementOutline(tokenProcessor), () => FindDescendants("Sections"));
        }

        /// <summary>
        /// Create the outline for the given element
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new XmlItemOutline(GetProcessor) { Element = (XElement) entity };
        }
    }
}
