namespace RenvaTia.Stores.Platforms.ChannelAdvisor.WebServices.Order {
    using System;
    using System.Xml.Serialization;

    // Order message types that ChannelAdvisorOrderReference.cs names but does not hold; their callers read only the
    // members the classes they derive from already have.

    /// <remarks/>
    [Serializable()]
    [XmlInclude(typeof(OrderResponseDetailComplete))]
    [XmlType(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    public partial class OrderResponseDetailHigh : OrderResponseDetailMedium { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    public partial class OrderResponseDetailComplete : OrderResponseDetailHigh { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    public partial class ShippingInfoResponse { }

    /// <remarks/>
    [Serializable()]
    [XmlType(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    public partial class BillingInfo { }

    /// <remarks/>
    [Serializable()]
    [XmlInclude(typeof(PaymentInfoResponse))]
    [XmlType(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    public partial class PaymentInfo { }
}
