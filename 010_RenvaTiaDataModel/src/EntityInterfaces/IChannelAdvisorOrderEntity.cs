using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IChannelAdvisorOrderEntity : IOrderEntity
    {
        string CustomOrderIdentifier {get;}
        string ResellerID {get;}
        int OnlineShippingStatus {get;}
        int OnlineCheckoutStatus {get;}
        int OnlinePaymentStatus {get;}
        string FlagStyle {get;}
        string FlagDescription {get;}
        int FlagType {get;}
        string MarketplaceNames {get;}
        int IsPrime {get;}
        string ChannelProfileName {get;}
        string ItemCount {get;}
        string TotalWeightInOunces {get;}
        string LargestItemLengthInInches {get;}
        string StorefrontCountry {get;}
        string PaymentStatus {get;}
        string ProfileStoreID {get;}
        string CustomFieldsXml {get;}
        string AllowPaymentProcessing {get;}
    }
}
