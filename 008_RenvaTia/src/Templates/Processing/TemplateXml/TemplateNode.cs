using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.XPath;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    /// <summary>
    /// A node of the template xml document that the template navigator walks
    /// </summary>
    public abstract class TemplateNode
    {
        static readonly NodeSet noChildren = new NodeSet();

        /// <summary>
        /// Constructor for an unnamed node
        /// </summary>
        protected TemplateNode(ProcessingContext processor) : this(processor, string.Empty)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected TemplateNode(ProcessingContext processor, string name)
        {
            Processor = processor;
            Name = name;
        }

        /// <summary>
        /// The processing context the node was created for
        /// </summary>
        public ProcessingContext Processor { get; }

        /// <summary>
        /// The processing context, as the nodes that honour dependency gathering name it
        /// </summary>
        public ProcessingContext ReferenceExtractor => Processor;

        /// <summary>
        /// The name of the node
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The node that holds this one
        /// </summary>
        public TemplateNode Parent { get; set; }

        /// <summary>
        /// The type of the node
        /// </summary>
        public abstract XPathNodeType GetNodeType();

        /// <summary>
        /// The string value of the node
        /// </summary>
        public abstract string Value { get; }

        /// <summary>
        /// The child elements of the node
        /// </summary>
        public virtual NodeSet GetElementChildren() => noChildren;

        /// <summary>
        /// The attributes of the node
        /// </summary>
        public virtual NodeSet GetAttributeChildren() => noChildren;

        /// <summary>
        /// The position of the node among its parent's elements, or attributes for an attribute
        /// </summary>
        public int Index
        {
            get
            {
                if (Parent == null)
                {
                    return 0;
                }

                return GetNodeType() == XPathNodeType.Attribute ? Parent.GetAttributeChildren().IndexOfNode(this) : Parent.GetElementChildren().IndexOfNode(this);
            }
        }

        /// <summary>
        /// The positions from the root down to this node, for document order.  Attributes come before the child elements.
        /// </summary>
        public int[] Path
        {
            get
            {
                List<int> path = new List<int>();
                for (TemplateNode node = this; node.Parent != null; node = node.Parent)
                {
                    path.Insert(0, node.GetNodeType() == XPathNodeType.Attribute ? node.Index - int.MaxValue : node.Index);
                }

                return path.ToArray();
            }
        }

        /// <summary>
        /// The text of a value as it goes into the template xml
        /// </summary>
        public static string ConvertToString(object value)
        {
            if (value == null)
            {
                return null;
            }

            if (value is bool)
            {
                return (bool) value ? "true" : "false";
            }

            if (value is IFormattable)
            {
                return ((IFormattable) value).ToString(null, CultureInfo.InvariantCulture);
            }

            return value.ToString();
        }
    }
}
