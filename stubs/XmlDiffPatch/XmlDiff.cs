// Stand-in for Microsoft.XmlDiffPatch (not served): XmlDiff compares two XML documents node by node, with the
// options' differences left out (child order, comments, processing instructions, whitespace, namespaces, prefixes,
// the XML declaration, the DTD). Attribute order never counts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Microsoft.XmlDiffPatch
{
    [Flags]
    public enum XmlDiffOptions
    {
        None = 0,
        IgnoreChildOrder = 1,
        IgnoreComments = 2,
        IgnorePI = 4,
        IgnoreWhitespace = 8,
        IgnoreNamespaces = 16,
        IgnorePrefixes = 32,
        IgnoreXmlDecl = 64,
        IgnoreDtd = 128,
    }

    public class XmlDiff
    {
        public XmlDiff(XmlDiffOptions options)
        {
            Options = options;
        }

        public XmlDiffOptions Options { get; set; }

        /// True when the two documents are the same under the options.
        public bool Compare(XmlReader sourceReader, XmlReader changedReader) =>
            Equal(Load(sourceReader), Load(changedReader));

        private bool Has(XmlDiffOptions option) => (Options & option) != 0;

        private XmlDocument Load(XmlReader reader)
        {
            var document = new XmlDocument { PreserveWhitespace = !Has(XmlDiffOptions.IgnoreWhitespace) };
            document.Load(reader);
            return document;
        }

        private bool Equal(XmlNode a, XmlNode b)
        {
            if (Kind(a) != Kind(b))
            {
                return false;
            }

            switch (a.NodeType)
            {
                case XmlNodeType.Element:
                    return SameName(a, b) && SameAttributes(a, b) && SameChildren(a, b);
                case XmlNodeType.Document:
                    return SameChildren(a, b);
                case XmlNodeType.ProcessingInstruction:
                case XmlNodeType.XmlDeclaration:
                case XmlNodeType.DocumentType:
                    return a.Name == b.Name && Text(a.Value) == Text(b.Value) && (a.NodeType != XmlNodeType.DocumentType || a.OuterXml == b.OuterXml);
                default:
                    return Text(a.Value) == Text(b.Value);
            }
        }

        private static XmlNodeType Kind(XmlNode node) =>
            node.NodeType == XmlNodeType.CDATA || node.NodeType == XmlNodeType.SignificantWhitespace || node.NodeType == XmlNodeType.Whitespace
                ? XmlNodeType.Text : node.NodeType;

        private bool SameName(XmlNode a, XmlNode b) =>
            a.LocalName == b.LocalName &&
            (Has(XmlDiffOptions.IgnoreNamespaces) || a.NamespaceURI == b.NamespaceURI) &&
            (Has(XmlDiffOptions.IgnorePrefixes) || Has(XmlDiffOptions.IgnoreNamespaces) || a.Prefix == b.Prefix);

        private bool SameAttributes(XmlNode a, XmlNode b)
        {
            var left = Attributes(a);
            var right = Attributes(b);
            return left.Count == right.Count && left.All(x => right.Any(y => SameName(x, y) && x.Value == y.Value));
        }

        private static List<XmlAttribute> Attributes(XmlNode node) =>
            node.Attributes.Cast<XmlAttribute>().Where(x => x.Prefix != "xmlns" && x.Name != "xmlns").ToList();

        private bool SameChildren(XmlNode a, XmlNode b)
        {
            var left = Children(a);
            var right = Children(b);
            if (left.Count != right.Count)
            {
                return false;
            }
            if (!Has(XmlDiffOptions.IgnoreChildOrder))
            {
                return left.Zip(right, Equal).All(same => same);
            }

            foreach (XmlNode child in left)
            {
                XmlNode match = right.FirstOrDefault(other => Equal(child, other));
                if (match == null)
                {
                    return false;
                }
                right.Remove(match);
            }
            return true;
        }

        private List<XmlNode> Children(XmlNode node) =>
            node.ChildNodes.Cast<XmlNode>().Where(child =>
                !(child.NodeType == XmlNodeType.Comment && Has(XmlDiffOptions.IgnoreComments)) &&
                !(child.NodeType == XmlNodeType.ProcessingInstruction && Has(XmlDiffOptions.IgnorePI)) &&
                !(child.NodeType == XmlNodeType.XmlDeclaration && Has(XmlDiffOptions.IgnoreXmlDecl)) &&
                !(child.NodeType == XmlNodeType.DocumentType && Has(XmlDiffOptions.IgnoreDtd)) &&
                !((child.NodeType == XmlNodeType.Whitespace || child.NodeType == XmlNodeType.SignificantWhitespace) && Has(XmlDiffOptions.IgnoreWhitespace)))
            .ToList();

        private string Text(string value) =>
            value == null || !Has(XmlDiffOptions.IgnoreWhitespace) ? value : Regex.Replace(value.Trim(), @"\s+", " ");
    }
}
