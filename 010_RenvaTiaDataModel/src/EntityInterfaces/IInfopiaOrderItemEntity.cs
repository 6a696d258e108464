/*
 * Order item view adding Infopia marketplace, buyer, customer, order reference and SKU strings; it
 * declares no AsReadOnly.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IInfopiaOrderItemEntity : IOrderItemEntity
    {
        string Marketplace {get;}
        string MarketplaceItemID {get;}
        string BuyerID {get;}
        string CustomerNumber {get;}
        string OrderReference {get;}
        string Sku {get;}
    }
}
