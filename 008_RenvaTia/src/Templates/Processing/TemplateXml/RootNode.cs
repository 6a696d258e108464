using System.Xml.XPath;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.Templates.Processing.TemplateXml.NodeFactories;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    /// <summary>
    /// Represents the root node in an XML Template
    /// </summary>
    public class RootNode : TemplateElementNode
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RootNode(ProcessingContext processor)
            : base(processor, string.Empty, GetBaseElement(processor))
        { }

        /// <summary>
        /// Gets the base element for the node
        /// </summary>
        private static ElementOutline GetBaseElement(ProcessingContext processor)
        {
            ElementOutline baseElement = new ElementOutline(processor);
            baseElement.AddSubOutline(
                "productx",
                new TestOutline(processor));

            return baseElement;
        }

        /// <summary>
        /// The type of node
        /// </summary>
        public override XPathNodeType GetNodeType() => XPathNodeType.Root;
    }
}
