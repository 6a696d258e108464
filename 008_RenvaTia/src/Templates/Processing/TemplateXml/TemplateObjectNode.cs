using System;
using System.Xml.XPath;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    /// <summary>
    /// An attribute whose value is an object computed when it is first read
    /// </summary>
    public class TemplateObjectNode : TemplateNode
    {
        Func<object> valueFactory;
        string value;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateObjectNode(ProcessingContext processor, string name, Func<object> valueFactory)
            : base(processor, name)
        {
            this.valueFactory = valueFactory;
        }

        /// <summary>
        /// The type of the node
        /// </summary>
        public override XPathNodeType GetNodeType() => XPathNodeType.Attribute;

        /// <summary>
        /// The value of the attribute
        /// </summary>
        public override string Value
        {
            get
            {
                if (valueFactory != null && !Processor.FilteringForDependencyExtraction)
                {
                    value = ConvertToString(valueFactory());
                    valueFactory = null;
                }

                return value ?? string.Empty;
            }
        }
    }
}
