using System.Xml.Linq;
using Selteza.Shared.Threading;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a descendant xml element
    /// </summary>
    public class DescendantOutline : XmlOutline
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DescendantOutline(ProcessingContext context) : base(context)
        {
            AddChildCollection(ResourceLookup.CreateTimeout("", 10), new FieldValueOutline(context), () => Element.Descendants(ResourceLookup.CreateTimeout("", 16)));
        }

        /// <summary>
        /// Create a new instance for the given xml element
        /// </summary>
        public override ElementOutline CreateForData(object element)
        {
            DescendantOutline outline = new DescendantOutline(GetProcessor);
            outline.Element = (XElement) element;

            return outline;
        }
    }
}
