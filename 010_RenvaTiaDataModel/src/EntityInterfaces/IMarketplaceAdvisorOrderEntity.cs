/*
 * Order view extending IOrderEntity with buyer, seller order, invoice and parcel numbers plus a
 * sequence of IMarketplaceAdvisorOrderSearchEntity rows. Read-only conversion to this type goes
 * through the separately named AsReadOnlyMarketplaceAdvisorOrder methods, so
 * IOrderEntity.AsReadOnly stays typed as the base.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMarketplaceAdvisorOrderEntity : IOrderEntity
    {
        long BuyerNumber {get;}
        long SellerOrderNumber {get;}
        string InvoiceNumber {get;}
        long ParcelID {get;}
        IEnumerable<IMarketplaceAdvisorOrderSearchEntity> MarketplaceAdvisorOrderSearch {get;}

        IMarketplaceAdvisorOrderEntity AsReadOnlyMarketplaceAdvisorOrder();

        IMarketplaceAdvisorOrderEntity AsReadOnlyMarketplaceAdvisorOrder(IDictionary<object, object> objectMap);
    }
}
