/*
 * Best offer response carrying an item ID, one or more offer IDs, an action, seller text and
 * counter-offer price and quantity; Action and CounterOfferQuantity are sent only when their
 * Specified flags are true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class RespondToBestOfferRequestType : AbstractRequestType {
        public string ItemID;

        /// <summary>
        /// Each ID becomes a separate BestOfferID element, so several IDs go in one request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BestOfferID")]
        public string[] BestOfferID;

        public BestOfferActionCodeType Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        public string SellerResponse;

        public AmountType CounterOfferPrice;

        public int CounterOfferQuantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CounterOfferQuantitySpecified;
    }
}
