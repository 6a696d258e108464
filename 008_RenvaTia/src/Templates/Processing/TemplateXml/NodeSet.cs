using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    /// <summary>
    /// A collection of nodes
    /// </summary>
    public class NodeSet : IEnumerable<TemplateNode>
    {
        TemplateNode ownerNode;
        ElementOutline source;
        List<TemplateNode> nodes;
        XPathNodeType nodeType;

        /// <summary>
        /// Constructor
        /// </summary>
        public NodeSet()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public NodeSet(TemplateNode ownerNode, ElementOutline source, XPathNodeType type)
        {
            this.ownerNode = ownerNode;
            nodes = new List<TemplateNode>();
            this.source = source;
            this.nodeType = type;
        }

        /// <summary>
        /// Get the first node after the specified node that meets the specified criteria
        /// </summary>
        public TemplateNode FindNext(string localName, TemplateNode firstNode, bool matchWildcards)
        {
            if (nodes == null)
            {
                return null;
            }

            for (int i = firstNode != null ? firstNode.Index + 1 : 0; i < nodes.Count; i++)
            {
                TemplateNode testNode = nodes[i];

                if (localName == null || testNode.Name == localName)
                {
                    return testNode;
                }
                else if (matchWildcards && testNode.GetElementChildren().HasNode(localName))
                {
                    return testNode;
                }
            }

            // if source is null, we shouldn't have a matching wildcard node, so we can end here
            if (source == null || ownerNode.Processor.IsCancelRequested)
            {
                return null;
            }

            // we don't have one, see if we can generate it
            List<TemplateNode> newNodes;
            if (nodeType == XPathNodeType.Attribute)
            {
                newNodes = source.GetAnonymousValues(localName);
            }
            else
            {
                newNodes = source.GetNamedValues(localName, matchWildcards);
            }

            if (newNodes == null || newNodes.Count == 0)
            {
                if (localName == null)
                {
                    source = null;
                }

                return null;
            }

            newNodes.ForEach(this.SetOwnerNode);
            nodes.AddRange(newNodes);

            return newNodes[0];
        }

        /// <summary>
        /// Determines if either our current source or existing nodes contain one with a specific name
        /// </summary>
        bool HasNode(string localName)
        {
            if (nodes != null)
            {
                foreach (TemplateNode node in nodes)
                {
                    if (node.Name == localName || node.GetElementChildren().HasNode(localName))
                    {
                        return true;
                    }
                }
            }

            if (source != null)
            {
                return source.CanHandle(localName);
            }

            return false;
        }

        /// <summary>
        /// Gets the node in the collection before the specified node that matches the specified criteria
        /// </summary>
        public TemplateNode FindPrevious(string localName, TemplateNode currentNode)
        {
            if (nodes == null)
            {
                return null;
            }

            for (int i = currentNode == null ? nodes.Count - 1 : currentNode.Index - 1; i >= 0; i--)
            {
                if (localName == null || nodes[i].Name == localName)
                {
                    return nodes[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the index of the specified node in the collection
        /// </summary>
        public int IndexOfNode(TemplateNode node)
        {
            return nodes.IndexOf(node);
        }

        /// <summary>
        /// Gets an enumerator of the nodes in the collection
        /// </summary>
        public IEnumerator<TemplateNode> GetEnumerator()
        {
            TemplateNode node = FindNext(null, null, false);
            while (node != null)
            {
                yield return node;

                node = FindNext(null, node, false);
            }
        }

        /// <summary>
        /// Gets an enumerator of the nodes in the collection
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// sets the owner node for newly generated nodes
        /// </summary>
        private void SetOwnerNode(TemplateNode node)
        {
            node.Parent = ownerNode;
        }
    }
}
