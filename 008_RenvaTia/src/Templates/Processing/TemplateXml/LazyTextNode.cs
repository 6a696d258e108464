using System;
using System.Xml.XPath;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    /// <summary>
    /// Text lazily computed, and by default cached for performance over internal uses
    /// </summary>
    public class LazyTextNode : TemplateNode
    {
        Func<object> textFactory;
        string value;

        /// <summary>
        /// Constructor
        /// </summary>
        public LazyTextNode(ProcessingContext referenceExtractor, Func<object> textFactory)
            : base(referenceExtractor)
        {
            this.textFactory = textFactory;
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        public override XPathNodeType GetNodeType()
        {
            return XPathNodeType.Text;
        }

        /// <summary>
        /// The value of the text.
        /// </summary>
        public override string Value
        {
            get
            {
                // While only dependencies are being gathered the factory is not run and nothing is
                // cached, so a later normal read still computes the real text.
                if (value == null && textFactory != null && !ReferenceExtractor.FilteringForDependencyExtraction)
                {
                    value = TemplateNode.ConvertToString(textFactory());
                    // Dropping the factory after the first run means it runs at most once per node
                    // and whatever it captured can be released.
                    textFactory = null;
                }

                // A null result from the conversion, or a node with no factory, reads as empty
                // text, and a null value is retried on the next read.
                return value ?? String.Empty;
            }
        }
    }
}
