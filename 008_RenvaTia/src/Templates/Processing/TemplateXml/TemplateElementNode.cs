using System.Xml.XPath;
using System.Text;
using System;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    /// <summary>
    /// An element in an XML template document
    /// </summary>
    public class TemplateElementNode : TemplateNode
    {
        NodeSet childRepository;
        NodeSet attributeRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateElementNode(ProcessingContext processor, string name, ElementOutline outline) : base(processor, name)
        {
            // Create the collection for child nodes
            childRepository = new NodeSet(this, outline, XPathNodeType.Element);

            // Create the collection for attributes
            attributeRepository = new NodeSet(this, outline, XPathNodeType.Attribute);
        }

        /// <summary>
        /// The type of the node the element represents
        /// </summary>
        public override XPathNodeType GetNodeType() => XPathNodeType.Element;

        /// <summary>
        /// The collection of child nodes
        /// </summary>
        public override NodeSet GetElementChildren() => childRepository;

        /// <summary>
        /// The attributes for the element
        /// </summary>
        public override NodeSet GetAttributeChildren() => attributeRepository;

        /// <summary>
        /// The string value of the node
        /// </summary>
        public override string Value
        {
            get
            {
                StringBuilder value = new StringBuilder();
                foreach (TemplateNode child in GetElementChildren())
                {
                    value.Append(child.Value);
                }

                return value.ToString();
            }
        }
    }
}
