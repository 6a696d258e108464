using System;
using System.Xml.XPath;
using System.Xml;
using log4net;
using RenvaTia.Templates.Processing.TemplateXml.NodeFactories;

namespace RenvaTia.Templates.Processing.TemplateXml
{
    public class TemplateNavigator : XPathNavigator
    {
        static readonly ILog log = LogManager.GetLogger(typeof(TemplateNavigator));

        Data.Model.EntityClasses.TemplateEntity template;
        ProcessingContext templateProcessor;
        NameTable nameTable;
        TemplateNode position;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateNavigator(ProcessingContext templateProcessor)
        {
            this.templateProcessor = templateProcessor;
            this.nameTable = templateProcessor.GetNames();
            this.template = templateProcessor.Template;
            this.position = new RootNode(templateProcessor);
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        TemplateNavigator(TemplateNavigator source)
        {
            this.template = source.template;
            this.templateProcessor = source.templateProcessor;
            this.nameTable = source.nameTable;
            this.position = source.position;
        }

        /// <summary>
        /// Gets the model entity associated with the template
        /// </summary>
        public Data.Model.EntityClasses.TemplateEntity GetTemplate()
        {
            return template;
        }

        /// <summary>
        /// Gets the context associated with the processing context
        /// </summary>
        public XPathContext GetTemplateContext()
        {
            return templateProcessor.Context;
        }

        /// <summary>
        /// Gets the processing context associated with the navigator
        /// </summary>
        public ProcessingContext GetProcessingContext()
        {
            return templateProcessor;
        }

        /// <summary>
        /// Makes a copy of the XPathNavigator object.
        /// </summary>
        public override XPathNavigator Clone()
        {
            return new TemplateNavigator(this);
        }

        /// <summary>
        /// Gets the NameTable of the navigator
        /// </summary>
        public override XmlNameTable NameTable
        {
            get { return nameTable; }
        }

        /// <summary>
        /// Gets the XPathNodeType of the navigator
        /// </summary>
        public override XPathNodeType NodeType
        {
            get { return position.GetNodeType(); }
        }

        /// <summary>
        /// Gets the XmlNameTable of the current node,
        /// which does not include a prefix.
        /// </summary>
        public override string LocalName
        {
            get
            {
                templateProcessor.EnsureEvaluated();

                return position.Name;
            }
        }

        /// <summary>
        /// Gets the qualified name of the current node.
        /// </summary>
        public override string Name
        {
            get { return LocalName; }
        }

        /// <summary>
        /// Gets the string value of the current node.
        /// </summary>
        public override string Value
        {
            get { return position.Value; }
        }

        /// <summary>
        /// Determines the relative document order of this navigator
        /// and another instance of a XPathNavigator.
        /// </summary>
        public override XmlNodeOrder ComparePosition(XPathNavigator nav)
        {
            return CompareTo(nav);
        }

        /// <summary>
        /// Compares the document order of this navigator with
        /// another instance of a navigator.
        /// </summary>
        XmlNodeOrder CompareTo(XPathNavigator other)
        {
            TemplateNavigator otherTemplateNav = other as TemplateNavigator;
            if (otherTemplateNav == null)
            {
                return XmlNodeOrder.Unknown;
            }

            if (otherTemplateNav.nameTable != this.nameTable)
            {
                return XmlNodeOrder.Unknown;
            }

            if (this.position == otherTemplateNav.position)
            {
                return XmlNodeOrder.Same;
            }

            // Treat nodes in a tree structure. Consider two nodes A and B.
            // Suppose:
            // - A has the keys [1; 3; 2; 5; 6; 1; 10]
            // - B has the keys [1; 3; 2; 5; 6; 2; 10]
            //
            // Skip the first 5 identical keys; they are represent nodes that
            // are ancestors to both A and B.
            //
            // Then:
            // - "1" from A is lower than "2" from B
            // - A is before B in document order tree.

            int[] aorder = position.Path;
            int[] border = otherTemplateNav.position.Path;

            for (int i = 0; ; ++i)
            {
                if (aorder.Length == i && border.Length > i)
                {
                    return XmlNodeOrder.Before;
                }

                if (border.Length == i && aorder.Length > i)
                {
                    return XmlNodeOrder.After;
                }

                if (border.Length == i && aorder.Length == i)
                {
                    return XmlNodeOrder.Same;
                }

                if (aorder[i] != border[i])
                {
                    return aorder[i] < border[i] ? XmlNodeOrder.Before : XmlNodeOrder.After;
                }
            }
        }

        /// <summary>
        /// Moves to the parent of the current navigator position.
        /// </summary>
        public override bool MoveToParent()
        {
            if (NodeType == XPathNodeType.Root)
            {
                return false;
            }

            position = position.Parent;
            return true;
        }

        /// <summary>
        /// Moves to the next element with the specified Name and NamespaceURI.
        /// </summary>
        public override bool MoveToFollowing(string localName, string namespaceURI, XPathNavigator end)
        {
            // we support starting off of attributes
            XPathNavigator origPos = Clone();

            if (end != null && end.NodeType == XPathNodeType.Attribute)
            {
                end = end.Clone();
                end.MoveToParent();
                // doesn't have children? 
                if (!end.MoveToFirstChild())
                {
                    while (end != null && !end.MoveToNext())
                    {
                        // returns false if moved beyond root
                        if (!end.MoveToParent())
                        {
                            end = null;
                        }
                    }
                }
            }

            if (NodeType == XPathNodeType.Attribute)
            {
                MoveToParent();
            }

            do
            {
                // move down....
                if (!DescendTree(localName, true))
                {
                    // ...or move right or up
                    while (!MoveNext(localName, true))
                    {
                        if (!MoveToParent())
                        {
                            MoveTo(origPos);
                            return false;
                        }
                    }
                }

                if (end != null && IsSamePosition(end))
                {
                    MoveTo(origPos);
                    return false;
                }
            }
            while (NodeType != XPathNodeType.Element || localName != LocalName);

            return true;
        }

        /// <summary>
        /// Moves to the first child of the current navigator position that has the specified Name and NamespaceURI.
        /// </summary>
        public override bool MoveToChild(string localName, string namespaceURI)
        {
            return DescendTree(localName, false);
        }

        /// <summary>
        /// Moves to the first child of the current navigator position
        /// </summary>
        public override bool MoveToFirstChild()
        {
            return DescendTree(null, false);
        }

        /// <summary>
        /// Descends to the first subnode of the current node
        /// </summary>
        bool DescendTree(string localName, bool matchWildcards)
        {
            return NextResult(position.GetElementChildren().FindNext(localName, null, matchWildcards));
        }

        /// <summary>
        /// Moves to the next sibling of the current navigator position with the specified Name and NamespaceURI.
        /// </summary>
        public override bool MoveToNext(string localName, string namespaceURI)
        {
            return MoveNext(localName, false);
        }

        /// <summary>
        /// Returns a value indicating if there is a next sibling node
        /// </summary>
        public override bool MoveToNext()
        {
            return MoveNext(null, false);
        }

        /// <summary>
        /// Retruns a value indicating if there is a next sibling of the current node
        /// </summary>
        bool MoveNext(string localName, bool matchWildcards)
        {
            if ((NodeType == XPathNodeType.Attribute) || (NodeType == XPathNodeType.Root))
            {
                return false;
            }

            return NextResult(position.Parent.GetElementChildren().FindNext(localName, position, matchWildcards));
        }

        /// <summary>
        /// Moves to the previous sibling of the current node.
        /// </summary>
        public override bool MoveToPrevious()
        {
            if ((NodeType == XPathNodeType.Attribute) || (NodeType == XPathNodeType.Root))
            {
                return false;
            }

            return NextResult(position.Parent.GetElementChildren().FindPrevious(null, position));
        }

        /// <summary>
        /// Moves to the first attribute of the current node
        /// </summary>
        public override bool MoveToFirstAttribute()
        {
            return NextResult(position.GetAttributeChildren().FindNext(null, null, false));
        }

        /// <summary>
        /// Moves to the first attribute with the specified Name and NamespaceURI.
        /// </summary>
        public override bool MoveToAttribute(string localName, string namespaceURI)
        {
            return NextResult(position.GetAttributeChildren().FindNext(localName, null, false));
        }

        /// <summary>
        /// Moves to the next sibling of this attribute
        /// </summary>
        public override bool MoveToNextAttribute()
        {
            if (NodeType != XPathNodeType.Attribute)
            {
                return false;
            }

            return NextResult(position.Parent.GetAttributeChildren().FindNext(null, position, false));
        }

        /// <summary>
        /// If the specific result is not null the position will be set to it
        /// </summary>
        bool NextResult(TemplateNode nextResult)
        {
            if (nextResult != null)
            {
                position = nextResult;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves to the same position as the specified XPathNavigator.
        /// </summary>
        public override bool MoveTo(XPathNavigator other)
        {
            TemplateNavigator otherTemplateNav = other as TemplateNavigator;
            if (otherTemplateNav == null)
            {
                return false;
            }

            if (otherTemplateNav.templateProcessor != this.templateProcessor)
            {
                return false;
            }

            this.position = otherTemplateNav.position;
            return true;
        }

        /// <summary>
        /// Moves to the node that has an attribute of type ID whose value matches the specified string.
        /// </summary>
        public override bool MoveToId(string id)
        {
            throw new NotImplementedException("Template does not contain any ID attributes");
        }

        /// <summary>
        /// Gets a value indicating whether the current node is an empty element without an end element tag.
        /// </summary>
        public override bool IsEmptyElement
        {
            get
            {
                // if it's an element, has no children
                return NodeType == XPathNodeType.Element && position.GetElementChildren().FindNext(null, null, false) == null;
            }
        }

        /// <summary>
        /// Determines whether the current XPathNavigator is at the same position as the specified XPathNavigator.
        /// </summary>
        public override bool IsSamePosition(XPathNavigator other)
        {
            TemplateNavigator otherTemplateNav = other as TemplateNavigator;
            if (otherTemplateNav == null)
            {
                return false;
            }

            return position == otherTemplateNav.position;
        }

        /// <summary>
        /// Gets the base URI for the current node.
        /// </summary>
        public override string BaseURI
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the prefix associated with the current node.
        /// </summary>
        public override string Prefix
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the namespace URI of the current node.
        /// </summary>
        public override string NamespaceURI
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// We don't have any namespaces, so return "false"
        /// </summary>
        public override bool MoveToFirstNamespace(XPathNamespaceScope namespaceScope)
        {
            return false;
        }

        /// <summary>
        /// We don't have any namespaces, so return "false"
        /// </summary>
        public override bool MoveToNextNamespace(XPathNamespaceScope namespaceScope)
        {
            return false;
        }
    }
}
