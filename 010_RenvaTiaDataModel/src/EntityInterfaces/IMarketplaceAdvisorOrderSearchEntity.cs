/*
 * Search row linking an OrderID to an invoice number, seller order number and original order ID,
 * all numeric except the invoice string; IMarketplaceAdvisorOrderEntity exposes a sequence of
 * these.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMarketplaceAdvisorOrderSearchEntity
    {
        long MarketplaceAdvisorOrderSearchID {get;}
        long OrderID {get;}
        string InvoiceNumber {get;}
        long SellerOrderNumber {get;}
        long OriginalOrderID {get;}

        IMarketplaceAdvisorOrderSearchEntity AsReadOnly();

        IMarketplaceAdvisorOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
