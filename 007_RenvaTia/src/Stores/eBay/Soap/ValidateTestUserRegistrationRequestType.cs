/*
 * Request for a test user with a feedback score, a registration date and four subscription flags;
 * each of these six fields is written only when its Specified partner is true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ValidateTestUserRegistrationRequestType : AbstractRequestType {
        /// <summary>
        /// A FeedbackScore of 0 is sent only with FeedbackScoreSpecified true, so zero can be
        /// requested explicitly.
        /// </summary>
        public int FeedbackScore;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedbackScoreSpecified;

        public System.DateTime RegistrationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegistrationDateSpecified;

        /// <summary>
        /// SubscribeSA, SubscribeSAPro, SubscribeSM and SubscribeSMPro each need their own
        /// Specified flag; setting only the bool value sends nothing.
        /// </summary>
        public bool SubscribeSA;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscribeSASpecified;

        public bool SubscribeSAPro;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscribeSAProSpecified;

        public bool SubscribeSM;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscribeSMSpecified;

        public bool SubscribeSMPro;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubscribeSMProSpecified;
    }
}
