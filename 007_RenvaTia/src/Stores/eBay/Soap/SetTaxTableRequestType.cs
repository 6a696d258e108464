/*
 * Request whose TaxTable array serializes as a TaxTable element wrapping one TaxJurisdiction child
 * per entry.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetTaxTableRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxJurisdiction", IsNullable=false)]
        public TaxJurisdictionType[] TaxTable;
    }
}
