/*
 * Wraps another XmlReader and passes nearly every member straight to it, changing only the names
 * and namespaces the consumer sees. LocalName replaces element names listed in Rewrites. For names
 * listed in Ignore, it moves the base reader past that element and reports the name of whatever
 * node follows. NamespaceURI, and the MoveToAttribute and GetAttribute overloads that take a
 * namespace, run the namespace through FixNamespaces, so the obsolete ship namespace is exchanged
 * for the newer one. Read, NodeType, Value and the other members are forwarded unchanged, so
 * rewriting and skipping happen only when a caller asks for a name.
 */
using System.Collections.Generic;
using System.Xml;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request.OpenShip
{
    /// <summary>
    /// XmlReader that works around issues in the FedEx api:
    /// some element names are rewritten, some elements are skipped and
    /// an obsolete namespace is replaced with the one the api accepts.
    /// </summary> 
    public class NamespaceMappingXmlReader : XmlReader
    {
        readonly XmlReader _baseReader;

        /// <summary>
        /// Keys are local names as the base reader reports them, and values are the names returned
        /// instead. Matching is exact and case-sensitive, using the default string comparer.
        /// </summary>
        static readonly Dictionary<string, string> Rewrites = new Dictionary<string, string>
        {
            { "CustomerSpecifiedSignatureOption", "CustomerSpecifiedDetail" },
            { "CustomerSpecifiedTransportation", "CustomerSpecifiedDocumentDetail" },
        };

        /// <summary>
        /// Only the keys matter, because the null values are never read. A name listed here makes
        /// LocalName skip that element.
        /// </summary>
        static readonly Dictionary<string, string> Ignore = new Dictionary<string, string>
        {
            { "DocumentFormat", null },
            { "RegulatoryDocumentFormat", null },
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public NamespaceMappingXmlReader(XmlReader baseReader)
        {
            this._baseReader = baseReader;
        }

        public override string LocalName
        {
            get
            {
                string localName = this._baseReader.LocalName;
                // Rewrites is checked before Ignore, so a name present in both tables would be
                // renamed, not skipped.
                if (Rewrites.ContainsKey(localName))
                {
                    return Rewrites[localName];
                }

                if (Ignore.ContainsKey(localName))
                {
                    // Skip moves the base reader past the element and all its children. Reading
                    // LocalName therefore changes the position that Read, NodeType, Value and
                    // Depth report afterwards.
                    this._baseReader.Skip();
                    // The recursive call reports the node after the skipped element. That name is
                    // checked again, so it can also be renamed, or skipped in turn when several
                    // ignored elements stand in a row.
                    return LocalName;
                }

                return localName;
            }
        }

        /// <summary>
        /// Only the exact obsolete namespace is changed; every other namespace, including null, is
        /// returned unchanged.
        /// </summary>
        public override string NamespaceURI => FixNamespaces(this._baseReader.NamespaceURI);

        public override bool MoveToAttribute(string name, string ns)
        {
            // The namespace passed in is mapped before the lookup, so a caller asking with the
            // obsolete namespace is matched against the newer one.
            return this._baseReader.MoveToAttribute(name, FixNamespaces(ns));
        }

        public override string GetAttribute(string name, string namespaceURI)
        {
            return this._baseReader.GetAttribute(name, FixNamespaces(namespaceURI));
        }


        /// <summary>
        /// The comparison is an ordinal equality check on the whole string. A namespace that only
        /// starts with or contains the obsolete value is returned unchanged.
        /// </summary>
        private static string FixNamespaces(string ns)
        {
            if (ns == null)
            {
                return null;
            }

            // Obsolete namespace
            if (ns == "http://fedex.com/ws/ship/v11")
            {
                return "http://fedex.com/ws/ship/v12";
            }

            return ns;
        }

        public override string Value => this._baseReader.Value;

        public override int AttributeCount => this._baseReader.AttributeCount;

        public override string BaseURI => this._baseReader.BaseURI;

        public override void Close()
        {
            this._baseReader.Close();
        }

        public override int Depth => this._baseReader.Depth;

        public override bool EOF => this._baseReader.EOF;

        public override string GetAttribute(int i)
        {
            return this._baseReader.GetAttribute(i);
        }

        public override string GetAttribute(string name)
        {
            return this._baseReader.GetAttribute(name);
        }

        public override bool IsEmptyElement => this._baseReader.IsEmptyElement;

        public override string LookupNamespace(string prefix)
        {
            return this._baseReader.LookupNamespace(prefix);
        }

        public override bool MoveToAttribute(string name)
        {
            return this._baseReader.MoveToAttribute(name);
        }

        public override bool MoveToElement()
        {
            return this._baseReader.MoveToElement();
        }

        public override bool MoveToFirstAttribute()
        {
            return this._baseReader.MoveToFirstAttribute();
        }

        public override bool MoveToNextAttribute()
        {
            return this._baseReader.MoveToNextAttribute();
        }

        public override XmlNameTable NameTable => this._baseReader.NameTable;

        public override XmlNodeType NodeType => this._baseReader.NodeType;

        public override string Prefix => this._baseReader.Prefix;

        /// <summary>
        /// Ignored elements are not skipped here; a plain Read still visits them unless LocalName
        /// has been read first.
        /// </summary>
        public override bool Read()
        {
            return this._baseReader.Read();
        }

        public override bool ReadAttributeValue()
        {
            return this._baseReader.ReadAttributeValue();
        }

        public override ReadState ReadState => this._baseReader.ReadState;

        public override void ResolveEntity()
        {
            this._baseReader.ResolveEntity();
        }
    }
    }
