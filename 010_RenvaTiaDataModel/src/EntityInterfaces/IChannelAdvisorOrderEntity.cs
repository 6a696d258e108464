using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IChannelAdvisorOrderEntity : IOrderEntity
    {
        string CustomOrderIdentifier {get;}
        string ResellerID {get;}
        string OnlineShippingStatus {get;}
        string OnlineCheckoutStatus {get;}
        string OnlinePaymentStatus {get;}
        string FlagStyle {get;}
        string FlagDescription {get;}
        string FlagType {get;}
        string MarketplaceNames {get;}
        string IsPrime {get;}
        string ChannelProfileName {get;}
        int ItemCount {get;}
        int TotalWeightInOunces {get;}
        int LargestItemLengthInInches {get;}
        string StorefrontCountry {get;}
        string PaymentStatus {get;}
        int ProfileStoreID {get;}
        string CustomFieldsXml {get;}
        int AllowPaymentProcessing {get;}

        new IChannelAdvisorOrderEntity AsReadOnly();

        new IChannelAdvisorOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
