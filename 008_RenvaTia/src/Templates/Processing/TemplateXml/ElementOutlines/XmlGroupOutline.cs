using System.Xml.Linq;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Xml outline for a group element
    /// </summary>
    public class XmlGroupOutline : XmlOutline
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public XmlGroupOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            int placeholderLength = 15;

            AddChildCollection("Rows".PadRight(placeholderLength, 'x'), new XmlDescendantOutline(tokenProcessor), () => FindDescendants("Rows"));
            AddChildCollection("Values".PadRight(placeholderLength, 'x'), new XmlDescendantOutline(tokenProcessor), () => FindDescendants("Values"));
        }

        /// <summary>
        /// Create the outline for the given element
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new XmlGroupOutline(GetProcessor) { Element = (XElement)entity };
        }
    }
}
