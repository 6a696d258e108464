using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMarketplaceAdvisorOrderEntity : IOrderEntity
    {
        long BuyerNumber {get;}
        long SellerOrderNumber {get;}
        long InvoiceNumber {get;}
        string ParcelID {get;}

        new IMarketplaceAdvisorOrderEntity AsReadOnly();

        new IMarketplaceAdvisorOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
