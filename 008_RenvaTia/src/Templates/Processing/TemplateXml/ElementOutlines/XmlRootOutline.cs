using System.Xml.Linq;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Xml outline for a root element
    /// </summary>
    public class XmlRootOutline : XmlOutline
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public XmlRootOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            AddChildCollection("Summary", new XmlItemOutline(tokenProcessor), () => FindDescendants("Summary"));
        }

        /// <summary>
        /// Create the outline for the given element
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new XmlRootOutline(GetProcessor) { Element = (XElement) entity };
        }
    }
}
