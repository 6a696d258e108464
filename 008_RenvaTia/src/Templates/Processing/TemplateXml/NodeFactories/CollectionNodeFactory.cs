using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Templates.Processing.TemplateXml.NodeFactories
{
    public class CollectionNodeFactory : NodeFactory
    {
        private readonly ElementOutline localOutline;
        private readonly Func<IEnumerable> sourceMethod;

        /// <summary>
        /// Constructor
        /// </summary>
        public CollectionNodeFactory(ElementOutline localOutline, Func<IEnumerable> sourceMethod)
        {
            this.localOutline = localOutline;
            this.sourceMethod = sourceMethod;
        }

        /// <summary>
        /// The outline that the created nodes are assigned to
        /// </summary>
        public ElementOutline GetOutline()
        {
            return localOutline;
        }

        /// <summary>
        /// Creates one or more child nodes for the current node based on the outline that the node is assigned to
        /// </summary>
        public override List<TemplateNode> CreateNodes(ProcessingContext processor, string name)
        {
            List<TemplateNode> nodes = new List<TemplateNode>();

            if (sourceMethod == null)
            {
                nodes.Add(new TemplateElementNode(processor, name, localOutline));
            }
            else
            {
                IEnumerable objects = sourceMethod();
                if (objects != null)
                {
                    foreach (object o in objects)
                    {
                        ElementOutline elementOutline = localOutline.CreateForData(o);
                        if (elementOutline != null)
                        {
                            nodes.Add(new TemplateElementNode(processor, name, elementOutline));
                        }
                    }
                }
            }

            return nodes;
        }

        /// <summary>
        /// does the current outline have child nodes with a specified name
        /// </summary>
        public override bool SupportsName(string name)
        {
            return localOutline.CanHandle(name);
        }
    }
}
