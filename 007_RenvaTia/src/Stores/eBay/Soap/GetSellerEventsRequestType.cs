/*
 * Seller event query by user and by start, end and modification time windows, plus new-item and
 * watch-count flags; each of these eight value-type fields is written only when its Specified flag
 * is true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetSellerEventsRequestType : AbstractRequestType {
        public string UserID;

        /// <summary>
        /// Each From/To pair is independent; setting only the From flag sends the From element
        /// alone with no matching To element.
        /// </summary>
        public System.DateTime StartTimeFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeFromSpecified;

        public System.DateTime StartTimeTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeToSpecified;

        public System.DateTime EndTimeFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeFromSpecified;

        public System.DateTime EndTimeTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeToSpecified;

        /// <summary>
        /// DateTime values serialize as xs:dateTime with the offset or Z taken from each value's
        /// Kind, so mixing Local and Utc values changes what is sent.
        /// </summary>
        public System.DateTime ModTimeFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModTimeFromSpecified;

        public System.DateTime ModTimeTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModTimeToSpecified;

        public bool NewItemFilter;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewItemFilterSpecified;

        /// <summary>
        /// Setting IncludeWatchCount = true alone sends nothing; IncludeWatchCountSpecified must
        /// also be true.
        /// </summary>
        public bool IncludeWatchCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeWatchCountSpecified;
    }
}
