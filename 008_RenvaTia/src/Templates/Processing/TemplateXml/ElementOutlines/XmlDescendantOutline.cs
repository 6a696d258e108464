using System.Xml.Linq;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Xml outline for an element whose descendants hold the values
    /// </summary>
    public class XmlDescendantOutline : XmlOutline
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public XmlDescendantOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            AddChildCollection("Value", new XmlFieldOutline(tokenProcessor), () => Element.Descendants("Value"));
        }

        /// <summary>
        /// Create the outline for the given element
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new XmlDescendantOutline(GetProcessor) { Element = (XElement) entity };
        }
    }
}
