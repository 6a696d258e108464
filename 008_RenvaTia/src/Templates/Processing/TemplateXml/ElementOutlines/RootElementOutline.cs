using System.Linq;
using System.Xml.Linq;
using Selteza.Shared.Threading;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a root xml element
    /// </summary>
    public class RootElementOutline : XmlOutline
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RootElementOutline(ProcessingContext context) : base(context)
        {
            AddChildCollection("Items", new DescendantOutline(context), () => Element.Descendants("Item").ToList());
            AddChildCollection("Notes", new DescendantOutline(context), () => Element.Descendants("Note").ToList());
        }

        /// <summary>
        /// Create a new instance for the given xml element
        /// </summary>
        public override ElementOutline CreateForData(object element)
        {
            RootElementOutline outline = new RootElementOutline(GetProcessor);
            outline.Element = (XElement) element;

            return outline;
        }
    }
}
