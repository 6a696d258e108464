/*
 * Request holding four ItemListCustomizationType blocks; each section is written only when its
 * field is non-null, so leaving one null omits that section.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetMyeBaySellingRequestType : AbstractRequestType {
        public ItemListCustomizationType ScheduledList;

        public ItemListCustomizationType ActiveList;

        public ItemListCustomizationType SoldList;

        public ItemListCustomizationType UnsoldList;
    }
}
