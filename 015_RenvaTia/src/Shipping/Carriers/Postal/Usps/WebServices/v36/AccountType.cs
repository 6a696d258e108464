namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public enum AccountType {
        
        /// <remarks/>
        Individual,
        
        /// <remarks/>
        HomeOffice,
        
        /// <remarks/>
        HomeBasedBusiness,
        
        /// <remarks/>
        OfficeBasedBusiness,
    }
}
