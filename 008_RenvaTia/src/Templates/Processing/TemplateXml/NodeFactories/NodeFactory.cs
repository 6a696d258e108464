using System.Collections.Generic;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    public abstract class NodeFactory
    {
        /// <summary>
        /// Specifies whether the current factory can produce nodes for a specific name from an existing source node
        /// </summary>
        public virtual bool SupportsName(string localName) => false;

        /// <summary>
        /// produces one or more nodes for a specific node with a specific name
        /// </summary>
        public abstract List<TemplateNode> CreateNodes(ProcessingContext processor, string name);
    }
}
