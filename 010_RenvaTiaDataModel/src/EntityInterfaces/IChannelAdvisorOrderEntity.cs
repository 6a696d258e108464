/*
 * Extends IOrderEntity with channel-specific order columns and an enumerable of
 * IChannelAdvisorOrderSearchEntity children.
 */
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
        IEnumerable<IChannelAdvisorOrderSearchEntity> ChannelAdvisorOrderSearch {get;}
        /// <summary>
        /// Named AsReadOnlyChannelAdvisorOrder rather than hiding AsReadOnly with new, so both the
        /// inherited method and this typed one stay callable.
        /// </summary>
        IChannelAdvisorOrderEntity AsReadOnlyChannelAdvisorOrder();
        IChannelAdvisorOrderEntity AsReadOnlyChannelAdvisorOrder(IDictionary<object, object> objectMap);
    }
}
