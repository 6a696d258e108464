/*
 * Builds a KnowledgebaseEntry element stamped with the current UTC time, lets the package writer
 * fill it, adds customs data only when the entry applied customs, and then appends it to the
 * caller's element. The one-argument constructor builds default writers from the entry's original
 * and current packages and customs items.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using RenvaTia.Shipping.ShipSense.Customs;
using RenvaTia.Shipping.ShipSense.Packaging;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Writes a ShipSense knowledgebase entry, with its packages and customs items, to XML
    /// </summary>
    public class KnowledgebaseEntryXmlWriter : IXmlSectionWriter
    {
        private readonly KnowledgebaseEntry entry;
        private readonly IXmlSectionWriter packageWriter;
        private readonly IXmlSectionWriter customsWriter;

        /// <summary>
        /// Constructor
        /// </summary>
        public KnowledgebaseEntryXmlWriter(KnowledgebaseEntry entry) :
            this(entry,
                new PackagingXmlWriter(entry.OriginalPackages, entry.Packages),
                new CustomsXmlWriter(entry.OriginalCustomsItems, entry.CustomsItems))
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public KnowledgebaseEntryXmlWriter(KnowledgebaseEntry entry, IXmlSectionWriter packageWriter, IXmlSectionWriter customsWriter)
        {
            this.entry = entry;
            this.packageWriter = packageWriter;
            this.customsWriter = customsWriter;
        }

        /// <summary>
        /// Adds the knowledgebase entry element to the given element
        /// </summary>
        public void WriteXml(XElement entryElement)
        {
            if (entryElement == null)
            {
                throw new ShipSenseException("The element to write the knowledgebase entry to is missing.");
            }

            const string lastUpdatedName = "LastUpdated";

            // The invariant culture keeps the timestamp text the same whatever the machine's
            // locale.
            var knowledgebaseEntryElement = new XElement("KnowledgebaseEntry", new XAttribute(lastUpdatedName, DateTime.UtcNow.ToString(CultureInfo.InvariantCulture)));
            packageWriter.WriteXml(knowledgebaseEntryElement);

            // When customs were not applied, the customs section is left out entirely.
            if (entry.AppliedCustoms)
            {
                customsWriter.WriteXml(knowledgebaseEntryElement);
            }

            // The element is attached only after both writers finish, so an exception from either
            // leaves the caller's element unchanged.
            entryElement.Add(knowledgebaseEntryElement);
        }
    }
}
