/*
 * Request for shipping details of an item; QuantitySold and DestinationCountryCode need their
 * Specified flags set, while the postal code string is sent whenever non-null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetItemShippingRequestType : AbstractRequestType {
        public string ItemID;

        /// <summary>
        /// An int left at 0 with QuantitySoldSpecified false is omitted, not sent as zero.
        /// </summary>
        public int QuantitySold;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySoldSpecified;

        public string DestinationPostalCode;

        public CountryCodeType DestinationCountryCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestinationCountryCodeSpecified;
    }
}
