/*
 * Reads output settings from a template's XSL text and writes them back onto the template, and
 * holds helpers for finding or inserting child elements with matching indentation.
 * UpdateOutputSettings parses the text into a whitespace-preserving document and wraps it in a
 * navigator with a namespace prefix registered. It then evaluates two XPath expressions, each with
 * a default value. The first result is mapped to a format enum and the second is stored as the
 * encoding.
 */
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates;

public static class TemplateXslUtility {
    public static void UpdateOutputSettings(TemplateEntity template) {
        XPathNavigator navigator = CreateXslNavigator(template);
        // Evaluate takes an expression and a default value; the resulting string is then passed
        // through GetOutputFormat.
        string method = XPathUtility.Evaluate(navigator, aiv.a("ᒘᒓᒘᓡᓜᓕᒣᓘᓞᓝᓙᓞᓝᒘᒩᓖᓎᓝᓑᓘᓍ"), aiv.a("ᓑᓝᓖᓕ"));
        template.OutputFormat = (int)GetOutputFormat(method);
        string encoding = XPathUtility.Evaluate(navigator, aiv.a("ᒘᒓᒘᓡᓜᓕᒣᓘᓞᓝᓙᓞᓝᒘᒩᓎᓗᓌᓘᓍᓒᓗᓐ"), aiv.a("ᓞᓝᓏᒖᒡ"));
        template.OutputEncoding = encoding;
    }
    /// <summary>
    /// Compares the method string with three fixed values; any other value, including the default
    /// passed in, falls through to Html.
    /// </summary>
    private static TemplateOutputFormat GetOutputFormat(string method) {
        if (method == aiv.a("ᓑᓝᓖᓕ")) {
            return TemplateOutputFormat.Html;
        }
        if (method == aiv.a("ᓡᓖᓕ")) {
            return TemplateOutputFormat.Xml;
        }
        if (method == aiv.a("ᓝᓎᓡᓝ")) {
            return TemplateOutputFormat.Text;
        }
        return TemplateOutputFormat.Html;
    }
    private static XmlDocument LoadXslDocument(TemplateEntity template) {
        XmlDocument document = new XmlDocument();
        // Whitespace is kept so that GetIndent can later read the existing indentation from
        // whitespace sibling nodes.
        document.PreserveWhitespace = true;
        document.LoadXml(template.Xsl);
        return document;
    }
    private static XPathNavigator CreateXslNavigator(TemplateEntity template) {
        XmlDocument document = LoadXslDocument(template);
        // The prefix is registered on the navigator's own manager, so expressions that use it
        // resolve against the same namespace URI.
        NamespacedXPathNavigator navigator = new NamespacedXPathNavigator(document);
        navigator.NamespaceManager.AddNamespace(aiv.a("ᓡᓜᓕ"), aiv.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓠᒜᒗᓘᓛᓐᒘᒚᒢᒢᒢᒘᓁᒼᒵᒘᒽᓛᓊᓗᓜᓏᓘᓛᓖ"));
        return navigator;
    }
    private static XmlElement GetOrCreateChild(XmlElement parent, string qualifiedName) {
        return GetOrCreateChild(parent, qualifiedName, aiv.a(""));
    }
    /// <summary>
    /// Returns the first child that matches the prefixed name plus an optional XPath predicate. If
    /// there is none, it creates one at the front of the parent, indented like its siblings.
    /// </summary>
    private static XmlElement GetOrCreateChild(XmlElement parent, string qualifiedName, string predicate) {
        XmlDocument document = parent.OwnerDocument;
        // The name must contain the separator: without it, index 1 does not exist and the split
        // throws IndexOutOfRangeException.
        string prefix = qualifiedName.Split(new char[]{':'})[0];
        string localName = qualifiedName.Split(new char[]{':'})[1];
        XmlNamespaceManager namespaceManager = new XmlNamespaceManager(new NameTable());
        namespaceManager.AddNamespace(aiv.a("ᓡᓜᓕ"), aiv.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓠᒜᒗᓘᓛᓐᒘᒚᒢᒢᒢᒘᓁᒼᒵᒘᒽᓛᓊᓗᓜᓏᓘᓛᓖ"));
        XmlElement element = parent.SelectSingleNode(prefix + aiv.a("ᒣ") + localName + predicate, namespaceManager) as XmlElement;
        if (element == null) {
            string indent = GetChildIndent(parent);
            // The lookup prefix is replaced by whatever prefix the document root itself uses for
            // that namespace, so the new element matches the file's own spelling.
            if (prefix == aiv.a("ᓡᓜᓕ")) {
                prefix = document.DocumentElement.GetPrefixOfNamespace(aiv.a("ᓑᓝᓝᓙᒣᒘᒘᓠᓠᓠᒗᓠᒜᒗᓘᓛᓐᒘᒚᒢᒢᒢᒘᓁᒼᒵᒘᒽᓛᓊᓗᓜᓏᓘᓛᓖ"));
            }
            element = (XmlElement)document.CreateNode(XmlNodeType.Element, prefix, localName, document.DocumentElement.GetNamespaceOfPrefix(prefix));
            // The element is prepended first and the whitespace node after it, which leaves the
            // whitespace in front of the element as its leading indentation.
            parent.PrependChild(element);
            element.InnerText = aiv.a("ᑶᑳ") + indent;
            XmlNode whitespace = document.CreateNode(XmlNodeType.Whitespace, null, null);
            whitespace.Value = aiv.a("ᑶᑳ") + indent;
            parent.PrependChild(whitespace);
        }
        return element;
    }
    /// <summary>
    /// Copies the indentation of the first element child. A parent with no element children gets
    /// its own indentation plus a fixed extra step.
    /// </summary>
    private static string GetChildIndent(XmlElement element) {
        foreach (XmlNode child in element.ChildNodes) {
            if (child.NodeType == XmlNodeType.Element) {
                return GetIndent((XmlElement)child);
            }
        }
        return GetIndent(element) + aiv.a("ᒉᒉᒉᒉ");
    }
    /// <summary>
    /// Reads indentation only from a whitespace node directly before the element. After one
    /// character is stripped, the text after the last separator is returned. For a 5-character
    /// string with the separator at index 0, the last 4 characters are the result. If the separator
    /// is the final character, or is missing, the fallback is used.
    /// </summary>
    private static string GetIndent(XmlElement element) {
        if (element.PreviousSibling != null && element.PreviousSibling.NodeType == XmlNodeType.Whitespace) {
            string whitespace = element.PreviousSibling.Value.Replace(aiv.a("ᑶ"), aiv.a(""));
            int lineBreak = whitespace.LastIndexOf(aiv.a("ᑳ"));
            if (lineBreak != -1 && lineBreak + 1 < whitespace.Length) {
                return whitespace.Substring(lineBreak + 1);
            }
        }
        return aiv.a("");
    }
}
