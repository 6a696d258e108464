/*
 * Order item view adding Groupon deal, line item, PO, billing and voucher values; every field is a
 * string, including the local and GMT billing dates.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGrouponOrderItemEntity : IOrderItemEntity
    {
        string Permalink {get;}
        string ChannelSKUProvided {get;}
        string FulfillmentLineItemID {get;}
        string BomSKU {get;}
        string GrouponLineItemID {get;}
        string PONumber {get;}
        string DealUrl {get;}
        string DealTitle {get;}
        string BillingName {get;}
        string BillingDateLocal {get;}
        string BillingDateGmt {get;}
        string VoucherCode {get;}

        /// <summary>
        /// Redeclared with new, so calls through this interface return IGrouponOrderItemEntity,
        /// unlike IEtsyOrderItemEntity, which declares no AsReadOnly.
        /// </summary>
        new IGrouponOrderItemEntity AsReadOnly();

        new IGrouponOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
