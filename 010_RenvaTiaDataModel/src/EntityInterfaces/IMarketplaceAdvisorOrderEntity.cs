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

        new IMarketplaceAdvisorOrderEntity AsReadOnly();

        new IMarketplaceAdvisorOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
