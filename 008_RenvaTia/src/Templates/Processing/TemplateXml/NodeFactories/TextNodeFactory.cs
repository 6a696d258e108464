using System;
using System.Collections.Generic;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    /// <summary>
    /// Node factory that creates a lazily computed text node
    /// </summary>
    public class TextNodeFactory : NodeFactory
    {
        Func<object> value;

        /// <summary>
        /// Constructor
        /// </summary>
        public TextNodeFactory(Func<object> value)
        {
            this.value = value;
        }

        /// <summary>
        /// Extract nodes from markup
        /// </summary>
        public override List<TemplateNode> CreateNodes(ProcessingContext referenceExtractor, string segmentContext)
        {
            // Each call builds a new node, so the factory runs once per node rather than once per
            // factory.
            return new List<TemplateNode>
            {
                new LazyTextNode(referenceExtractor, value)
            };
        }
    }
}
