namespace RenvaTia.Stores.eBay.Soap {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// None is zero, so an unassigned field reads as None.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomListingHeaderDisplayCodeType {
        
        None,
        
        Full,
        
        CustomCode,
    }
}
