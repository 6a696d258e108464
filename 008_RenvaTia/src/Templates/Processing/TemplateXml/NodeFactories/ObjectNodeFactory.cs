/*
 * Answers each CreateNodes call with a new one-item list holding a TemplateObjectNode built from
 * the given processor, name and stored delegate; because SupportsName is not overridden, it
 * reports false for every name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    public class ObjectNodeFactory : NodeFactory
    {
        private readonly Func<object> rootNodeMethod;

        /// <summary>
        /// Constructor
        /// </summary>
        public ObjectNodeFactory(Func<object> rootNodeMethod)
        {
            // Stored without a null check and passed unchanged to every node created.
            this.rootNodeMethod = rootNodeMethod;
        }

        /// <summary>
        /// Generates the first child for the current node
        /// </summary>
        public override List<TemplateNode> CreateNodes(ProcessingContext processor, string name)
        {
            return new List<TemplateNode>
            {
                new TemplateObjectNode(processor, name, rootNodeMethod)
            };
        }
    }
}
