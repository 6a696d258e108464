using System;
using System.Collections.Generic;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    /// <summary>
    /// Node factory that creates an element holding lazily computed text
    /// </summary>
    public class ElementNodeFactory : NodeFactory
    {
        Func<object> textFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ElementNodeFactory(Func<object> textFactory)
        {
            this.textFactory = textFactory;
        }

        /// <summary>
        /// Extract nodes from markup
        /// </summary>
        public override List<TemplateNode> CreateNodes(ProcessingContext referenceExtractor, string segmentContext)
        {
            // The segment context becomes the element name, and each call builds a new element
            // with its own cache around the same shared factory.
            return new List<TemplateNode>
            {
                new LazyElementNode(referenceExtractor, segmentContext, textFactory)
            };
        }
    }
}
