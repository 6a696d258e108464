namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PaginatedOrderTransactionArrayType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderTransaction", IsNullable=false)]
        public OrderTransactionType[] OrderTransactionArray;
        
        /// <remarks/>
        public PaginationResultType PaginationResult;
    }
}
