namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Web.Services.Protocols;
    using System;
    
    
    #pragma warning disable 1591
    
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum DimensionUnitEnum {
        
        /// <remarks/>
        NotDefined,
        
        /// <remarks/>
        Inches,
        
        /// <remarks/>
        Feet,
        
        /// <remarks/>
        Centimeters,
        
        /// <remarks/>
        Meters,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [Serializable()]
    [XmlType(Namespace="http://www.marketworks.com")]
    public enum ApiFolderTypeEnum {
        
        /// <remarks/>
        AllFolderTypes,
        
        /// <remarks/>
        Inventory,
        
        /// <remarks/>
        StoreFront,
        
        /// <remarks/>
        PricingGroup,
        
        /// <remarks/>
        Customer,
        
        /// <remarks/>
        Image,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetCountriesCompletedEventHandler(object sender, GetCountriesCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetSellerCompletedEventHandler(object sender, GetSellerCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetPaymentEnumCompletedEventHandler(object sender, GetPaymentEnumCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CreatePWSProfileCompletedEventHandler(object sender, CreatePWSProfileCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetCustomFlagsCompletedEventHandler(object sender, GetCustomFlagsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CreateOrderCompletedEventHandler(object sender, CreateOrderCompletedEventArgs e);
}

#pragma warning restore 1591
