using System;
using System.Diagnostics.CodeAnalysis;
using System.Web.Services.Protocols;
using System.Xml;

// Annoying xml namespace stuff for the web services
namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Part of the stupid hacks to deal with the Express1 Endicia web service
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    public class Express1XmlReader : XmlReader
    {
        XmlReader innerReader;
        LogicalMethodInfo methodInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1XmlReader(LogicalMethodInfo method, XmlReader inner)
        {
            innerReader = inner;
            methodInfo = method;
        }

        /// <summary>
        /// Gets the name of the current node, without any namespace prefix.
        /// </summary>
        /// <returns>The name of the current node with the prefix removed. For example, LocalName is book for the element &lt;bk:book&gt;.
        ///
        ///For node types that do not have a name (like Text, Comment, and so on), this property returns String.Empty.
        ///</returns>
        public override string LocalName
        {
            get
            {
                string localName = innerReader.LocalName;

                if (string.Compare(localName, methodInfo.Name + "Result", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    localName = NameTable.Get(methodInfo.ReturnType.Name);
                }

                return localName;
            }
        }

        /// <summary>
        /// Determines whether the current node is an element with the specified LocalName and namespace URI.
        /// </summary>
        public override bool IsStartElement(string localname, string ns)
        {
            return base.IsStartElement(localname, ns);
        }

        private static string Fix(string ns)
        {
            string result = ns;
            if (result != null)
            {
                if (result.Contains("eway.elabel.net") || result.Contains("eway.elabel.net/net"))
                {
                    result = "https://service.express1.com/Services/EwsLabelService.svc";
                }
            }

            return result;
        }

        /// <summary>
        /// Searches for the attribute with the specified local name and namespace URI.
        /// </summary>
        public override bool MoveToAttribute(string name, string ns)
        {
            return innerReader.MoveToAttribute(name, Fix(ns));
        }

        /// <summary>
        /// Gets the value of the attribute with the specified name and namespace URI.
        /// </summary>
        /// <returns>
        /// The value of the specified attribute. If the attribute is not found, String.Empty is returned.
        /// </returns>
        public override string GetAttribute(string name, string namespaceURI)
        {
            return innerReader.GetAttribute(name, Fix(namespaceURI));
        }

        /// <summary>
        /// Gets the number of attributes on the current node.
        /// </summary>
        /// <returns>The number of attributes on the current node. This number includes default attributes.
        ///</returns>
        public override int AttributeCount
        {
            get { return innerReader.AttributeCount; }
        }

        /// <summary>
        /// Gets the base URI of the current node.
        /// </summary>
        /// <returns>The base URI of the current node.
        ///</returns>
        public override string BaseURI
        {
            get { return innerReader.BaseURI; }
        }

        /// <summary>
        /// Releases all resources used by the <see cref="T:System.Xml.XmlReader"/>.
        /// </summary>
        public override void Close()
        {
            innerReader.Close();
        }

        /// <summary>
        /// Gets the depth of the current node in the XML element stack.
        /// </summary>
        /// <returns>The depth of the current node in the XML document.
        ///</returns>
        public override int Depth
        {
            get { return innerReader.Depth; }
        }

        /// <summary>
        /// Gets a value indicating whether the reader is positioned at the end of the stream.
        /// </summary>
        /// <returns>true if the reader is positioned at the end of the stream; otherwise, false.
        ///</returns>
        public override bool EOF
        {
            get { return innerReader.EOF; }
        }

        /// <summary>
        /// Gets the value of the attribute with the specified index.
        /// </summary>
        /// <returns>
        /// The value of the specified attribute.
        /// </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">The <paramref name="i"/> parameter is out of range. It must be greater than or equal to zero but less than AttributeCount.</exception>
        /// <exception cref="T:System.Xml.XmlException">An error occurred parsing the XML.</exception>
        public override string GetAttribute(int i)
        {
            return innerReader.GetAttribute(i);
        }

        /// <summary>
        /// Gets the value of the attribute with the specified name.
        /// </summary>
        /// <returns>
        /// The value of the specified attribute. If the attribute is not found, String.Empty is returned.
        /// </returns>
        public override string GetAttribute(string name)
        {
            return innerReader.GetAttribute(name);
        }

        /// <summary>
        /// Gets a value indicating whether the current node came from an empty element tag.
        /// </summary>
        /// <returns>true if the node came from an empty element tag (&lt;item/&gt;); otherwise, false.
        ///</returns>
        public override bool IsEmptyElement
        {
            get { return innerReader.IsEmptyElement; }
        }

        /// <summary>
        /// Resolves a namespace prefix in the current element's scope.
        /// </summary>
        /// <returns>
        /// The namespace URI to which the prefix maps or null if no matching prefix is found.
        /// </returns>
        public override string LookupNamespace(string prefix)
        {
            return innerReader.LookupNamespace(prefix);
        }

        /// <summary>
        /// Moves to the attribute with the specified name.
        /// </summary>
        /// <returns>
        /// true if the attribute is found; otherwise, false. If false, the reader's position does not change.
        /// </returns>
        public override bool MoveToAttribute(string name)
        {
            return innerReader.MoveToAttribute(name);
        }

        /// <summary>
        /// Moves to the element that contains the current attribute node.
        /// </summary>
        /// <returns>
        /// true if the reader is positioned on an attribute (the reader moves to the element that owns the attribute); false if the reader is not positioned on an attribute (the position of the reader does not change).
        /// </returns>
        public override bool MoveToElement()
        {
            return innerReader.MoveToElement();
        }

        /// <summary>
        /// Moves to the first attribute.
        /// </summary>
        /// <returns>
        /// true if an attribute exists (the reader moves to the first attribute); otherwise, false (the position of the reader does not change).
        /// </returns>
        public override bool MoveToFirstAttribute()
        {
            return innerReader.MoveToFirstAttribute();
        }

        /// <summary>
        /// Moves to the next attribute.
        /// </summary>
        /// <returns>
        /// true if there is a next attribute; false if there are no more attributes.
        /// </returns>
        public override bool MoveToNextAttribute()
        {
            return innerReader.MoveToNextAttribute();
        }

        /// <summary>
        /// Gets the XmlNameTable associated with this implementation.
        /// </summary>
        /// <returns>The XmlNameTable enabling you to get the atomized version of a string within the node.
        ///</returns>
        public override XmlNameTable NameTable
        {
            get { return innerReader.NameTable; }
        }

        /// <summary>
        /// Gets the namespace URI (as defined in the W3C Namespace specification) of the node on which the reader is positioned.
        /// </summary>
        /// <returns>The namespace URI of the current node; otherwise an empty string.
        ///</returns>
        public override string NamespaceURI
        {
            get { return Fix(innerReader.NamespaceURI); }
        }

        /// <summary>
        /// Gets the type of the current node.
        /// </summary>
        /// <returns>One of the <see cref="T:System.Xml.XmlNodeType"/> values representing the type of the current node.
        ///</returns>
        public override XmlNodeType NodeType
        {
            get { return innerReader.NodeType; }
        }

        /// <summary>
        /// Gets the namespace prefix associated with the current node.
        /// </summary>
        /// <returns>The namespace prefix associated with the current node.
        ///</returns>
        public override string Prefix
        {
            get { return innerReader.Prefix; }
        }

        /// <summary>
        /// Reads the next node from the stream.
        /// </summary>
        /// <returns>
        /// true if the next node was read successfully; false if there are no more nodes to read.
        /// </returns>
        /// <exception cref="T:System.Xml.XmlException">An error occurred while parsing the XML.</exception>
        public override bool Read()
        {
            return innerReader.Read();
        }

        /// <summary>
        /// Parses the attribute value into one or more Text, EntityReference, or EndEntity nodes.
        /// </summary>
        /// <returns>
        /// true if there are nodes to return.
        /// false if the reader is not positioned on an attribute node when the initial call is made or if all the attribute values have been read.
        /// An empty attribute, such as, misc="", returns true with a single node with a value of String.Empty.
        /// </returns>
        public override bool ReadAttributeValue()
        {
            return innerReader.ReadAttributeValue();
        }

        /// <summary>
        /// Gets the read state of the reader.
        /// </summary>
        /// <returns>One of the <see cref="T:System.Xml.ReadState"/> values.
        ///</returns>
        public override ReadState ReadState
        {
            get { return innerReader.ReadState; }
        }

        /// <summary>
        /// Resolves the entity reference for EntityReference nodes.
        /// </summary>
        /// <exception cref="T:System.Xml.XmlException">
        /// The ReadState is not Interactive (this happens when the Read method has not yet been called).
        ///</exception>
        public override void ResolveEntity()
        {
            innerReader.ResolveEntity();
        }

        /// <summary>
        /// Gets the text value of the current node.
        /// </summary>
        /// <returns>The value returned depends on the <see cref="P:System.Xml.XmlReader.NodeType"/> of the node. The following table lists node types that have a value to return. All other node types return String.Empty.
        ///Node type Value
        ///Attribute The value of the attribute.
        ///CDATA The content of the CDATA section.
        ///Comment The content of the comment.
        ///DocumentType The internal subset.
        ///ProcessingInstruction The entire content, excluding the target.
        ///SignificantWhitespace The white space within an xml:space= ‘preserve’ scope.
        ///Text The content of the text node.
        ///Whitespace The white space between markup.
        ///XmlDeclaration The content of the declaration.
        ///</returns>
        public override string Value
        {
            get { return innerReader.Value; }
        }
    }

    /// <summary>
    /// Writer for Express1 Endicia
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    public class Express1XmlWriter : XmlWriter
    {
        XmlWriter innerWriter;
        LogicalMethodInfo methodInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1XmlWriter(LogicalMethodInfo method, XmlWriter inner)
        {
            innerWriter = inner;
            methodInfo = method;
        }

        private string FirstParameter
        {
            get
            {
                return (methodInfo.Parameters.Length != 0) ? methodInfo.Parameters[0].Name : "";
            }
        }

        private static string Fix(string ns)
        {
            string result = ns;
            if (result != null && result.Contains("eway.elabel.net"))
            {
                result = "https://service.express1.com/Services/EwsLabelService.svc";
            }

            return result;
        }

        /// <summary>
        /// Writes the start of an attribute.
        /// </summary>
        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            innerWriter.WriteStartAttribute(prefix, localName, Fix(ns));
        }

        /// <summary>
        /// Writes out the specified namespace-qualified name by looking up the prefix that is in scope for the given namespace.
        /// </summary>
        public override void WriteQualifiedName(string localName, string ns)
        {
            const string result = "RateV5";

            if (string.Compare(localName, FirstParameter, StringComparison.OrdinalIgnoreCase) == 0)
            {
                localName = result;
            }

            innerWriter.WriteQualifiedName(localName, Fix(ns));
        }

        /// <summary>
        /// Writes the specified start tag and associates it with the given namespace and prefix.
        /// </summary>
        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            const string result = "RateV5";

            if (string.Compare(localName, FirstParameter, StringComparison.OrdinalIgnoreCase) == 0)
            {
                localName = result;
            }

            innerWriter.WriteStartElement(prefix, localName, Fix(ns));
        }

        /// <summary>
        /// Returns the closest prefix defined in the current namespace scope for the specified namespace URI.
        /// </summary>
        public override string LookupPrefix(string ns)
        {
            return innerWriter.LookupPrefix(Fix(ns));
        }

        /// <summary>
        /// Closes this stream and the underlying stream.
        /// </summary>
        public override void Close()
        {
            innerWriter.Close();
        }

        /// <summary>
        /// Flushes whatever is in the buffer to the underlying stream and also flushes the underlying stream.
        /// </summary>
        public override void Flush()
        {
            innerWriter.Flush();
        }

        /// <summary>
        /// Encodes the specified binary bytes as base64 and writes out the resulting text.
        /// </summary>
        public override void WriteBase64(byte[] buffer, int index, int count)
        {
            innerWriter.WriteBase64(buffer, index, count);
        }

        /// <summary>
        /// Writes out a &lt;![CDATA[...]]&gt; block containing the specified text.
        /// </summary>
        public override void WriteCData(string text)
        {
            innerWriter.WriteCData(text);
        }

        /// <summary>
        /// Forces the generation of a character entity for the specified Unicode character value.
        /// </summary>
        /// <exception cref="T:System.Xml.XmlException">
        /// The character value is in the range from U+D800 to U+DFFF. These values are used as surrogate pair characters and can only be used when two character values are combined.
        /// </exception>
        public override void WriteCharEntity(char ch)
        {
            innerWriter.WriteCharEntity(ch);
        }

        /// <summary>
        /// Writes text one buffer at a time.
        /// </summary>
        public override void WriteChars(char[] buffer, int index, int count)
        {
            innerWriter.WriteChars(buffer, index, count);
        }

        /// <summary>
        /// Writes out a comment &lt;!--...--&gt; containing the specified text.
        /// </summary>
        public override void WriteComment(string text)
        {
            innerWriter.WriteComment(text);
        }

        /// <summary>
        /// Writes the DOCTYPE declaration with the specified name and optional attributes.
        /// </summary>
        public override void WriteDocType(string name, string pubid, string sysid, string subset)
        {
            innerWriter.WriteDocType(name, pubid, sysid, subset);
        }

        /// <summary>
        /// Closes the previous WriteStartAttribute call.
        /// </summary>
        public override void WriteEndAttribute()
        {
            innerWriter.WriteEndAttribute();
        }

        /// <summary>
        /// Closes any open elements or attributes and puts the writer back in the Start state.
        /// </summary>
        /// <exception cref="T:System.InvalidOperationException">
        /// <para>This results in an invalid XML document.</para>
        /// <para>
        /// -or-
        /// </para>
        /// <para>An XmlTextWriter method was called before a previous asynchronous operation finished. In this case, <see cref="T:System.InvalidOperationException"/> is thrown with the message "An asynchronous operation is already in progress."</para>
        /// </exception>
        public override void WriteEndDocument()
        {
            innerWriter.WriteEndDocument();
        }

        /// <summary>
        /// Closes one element and pops the corresponding namespace scope.
        /// </summary>
        public override void WriteEndElement()
        {
            innerWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes out an entity reference as &amp;name;.
        /// </summary>
        public override void WriteEntityRef(string name)
        {
            innerWriter.WriteEntityRef(name);
        }

        /// <summary>
        /// Closes one element and pops the corresponding namespace scope.
        /// </summary>
        /// <exception cref="T:System.InvalidOperationException">
        /// This results in an invalid XML document, or the previous async call is not yet completed.
        /// </exception>
        public override void WriteFullEndElement()
        {
            innerWriter.WriteFullEndElement();
        }

        /// <summary>
        /// Writes out a processing instruction with a space between the name and text as follows: &lt;?name text?&gt;.
        /// </summary>
        public override void WriteProcessingInstruction(string name, string text)
        {
            innerWriter.WriteProcessingInstruction(name, text);
        }

        /// <summary>
        /// Writes raw markup manually from a string.
        /// </summary>
        public override void WriteRaw(string data)
        {
            innerWriter.WriteRaw(data);
        }

        /// <summary>
        /// Writes raw markup manually from a character buffer.
        /// </summary>
        public override void WriteRaw(char[] buffer, int index, int count)
        {
            innerWriter.WriteRaw(buffer, index, count);
        }

        /// <summary>
        /// Writes the XML declaration with the version "1.0" and the standalone attribute.
        /// </summary>
        public override void WriteStartDocument(bool standalone)
        {
            innerWriter.WriteStartDocument(standalone);
        }

        /// <summary>
        /// Writes the XML declaration with the version "1.0".
        /// </summary>
        public override void WriteStartDocument()
        {
            innerWriter.WriteStartDocument();
        }

        /// <summary>
        /// Gets the state of the writer.
        /// </summary>
        /// <returns>One of the <see cref="T:System.Xml.WriteState"/> values.
        ///</returns>
        public override WriteState WriteState
        {
            get { return innerWriter.WriteState; }
        }

        /// <summary>
        /// Writes out the specified text content.
        /// </summary>
        public override void WriteString(string text)
        {
            innerWriter.WriteString(text);
        }

        /// <summary>
        /// Forces the generation of a character entity for the specified Unicode character value.
        /// </summary>
        public override void WriteSurrogateCharEntity(char lowChar, char highChar)
        {
            innerWriter.WriteSurrogateCharEntity(lowChar, highChar);
        }

        /// <summary>
        /// Writes out the given white space.
        /// </summary>
        public override void WriteWhitespace(string ws)
        {
            innerWriter.WriteWhitespace(ws);
        }
    }
}
