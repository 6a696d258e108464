/*
 * Site ID filter codes, written and parsed by XmlSerializer as member names in the eBay
 * base-components namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SiteIDFilterCodeType {
        
        ListedInCurrencyImplied,
        
        LocatedInCountryImplied,
        
        AvailableInCountryImplied,
        
        SiteImplied,
        
        BelgiumListing,
        
        /// <summary>
        /// Declared last, so its value is 5.
        /// </summary>
        CustomCode,
    }
}
