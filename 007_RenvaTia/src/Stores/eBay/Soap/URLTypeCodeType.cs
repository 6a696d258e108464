/*
 * URL type codes, serialized by XmlSerializer as member names, so the lowercase-initial
 * eBayStoreURL is written exactly as spelled.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum URLTypeCodeType {
        
        ViewItemURL,
        
        ViewUserURL,
        
        MyeBayURL,
        
        MyeBayBiddingURL,
        
        MyeBayNotWonURL,
        
        MyeBayWonURL,
        
        MyeBayWatchingURL,
        
        eBayStoreURL,
        
        SmallLogoURL,
        
        MediumLogoURL,
        
        LargeLogoURL,
        
        /// <summary>
        /// Declared last, with value 11 after the eleven URL members.
        /// </summary>
        CustomCode,
    }
}
