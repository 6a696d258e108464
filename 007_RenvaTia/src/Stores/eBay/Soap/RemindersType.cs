namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class RemindersType {
        
        /// <remarks/>
        public int PaymentToSendCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentToSendCountSpecified;
        
        /// <remarks/>
        public int FeedbackToReceiveCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedbackToReceiveCountSpecified;
        
        /// <remarks/>
        public int FeedbackToSendCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedbackToSendCountSpecified;
        
        /// <remarks/>
        public int OutbidCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutbidCountSpecified;
        
        /// <remarks/>
        public int PaymentToReceiveCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentToReceiveCountSpecified;
        
        /// <remarks/>
        public int SecondChanceOfferCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondChanceOfferCountSpecified;
        
        /// <remarks/>
        public int ShippingNeededCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingNeededCountSpecified;
        
        /// <remarks/>
        public int RelistingNeededCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelistingNeededCountSpecified;
    }
}
