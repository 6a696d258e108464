/*
 * Builds an XML fragment of customs entries and appends it to an element the caller supplies. The
 * two item sequences passed to the constructor each become a wrapper element holding one child per
 * item. Both wrappers are then nested, domestic first, under a single entries element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace RenvaTia.Shipping.ShipSense.Customs
{
    /// <summary>
    /// Serializes KnowledgebaseCustomsItems objects
    /// </summary>
    public class CustomsXmlWriter : CustomsItemsBase
    {
        /// <summary>
        /// The sequence is stored as given and enumerated again on every WriteItems call.
        /// </summary>
        private readonly IEnumerable<KnowledgebaseCustomsItem> domesticsCustomItems;
        private readonly IEnumerable<KnowledgebaseCustomsItem> internationalCustomItems;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomsXmlWriter(IEnumerable<KnowledgebaseCustomsItem> domesticsCustomItems,
            IEnumerable<KnowledgebaseCustomsItem> internationalCustomItems)
        {
            this.domesticsCustomItems = domesticsCustomItems;
            this.internationalCustomItems = internationalCustomItems;
        }
        /// <summary>
        /// Serializes the KnowledgebaseCustomsItems to the entity
        /// </summary>
        public void WriteItems(XElement parentEntityType)
        {
            // XElement enumerates the Select result as it is built, so each item is serialized
            // here. An empty sequence gives an empty wrapper element.
            XElement domesticCustomsItems = new XElement("DomesticUspsKnowledgeBaseCustomsItems",
                domesticsCustomItems.Select(item => Serialize(item)));

            XElement internationalCustomsItems = new XElement("InternationalKnowledgeBaseCustomsItems",
                internationalCustomItems.Select(item => Serialize(item)));

            XElement customsItems = new XElement("KnowledgeBaseCustomsEntries",
                domesticCustomsItems,
                internationalCustomsItems);

            // Each call appends another entries element, so calling twice leaves two copies under
            // the parent.
            parentEntityType.Add(customsItems);
        }

        private static XElement Serialize(KnowledgebaseCustomsItem item)
        {
            // A null property value produces an empty child element. The order of the child
            // elements is fixed here.
            return new XElement("KnowledgebaseCustomsItem",
                   new XElement("Description", item.Description),
                   new XElement("CountryOfOrigin", item.CountryOfOrigin),
                   new XElement("HarmonizedCode", item.HarmonizedCode),
                   new XElement("NumberOfPieces", item.NumberOfPieces),
                   new XElement("Quantity", item.Quantity),
                   new XElement("UnitPriceAmount", item.UnitPriceAmount),
                   new XElement("UnitValue", item.UnitValue),
                   new XElement("Weight", item.Weight),
                   new XElement("SKU", item.SKU));
        }
    }
}
