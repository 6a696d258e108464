/*
 * Store view adding a Groupon supplier ID, two tokens and a warehouses string.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGrouponStoreEntity : IStoreEntity
    {
        string SupplierID {get;}
        string Token {get;}
        string MerchantToken {get;}
        string Warehouses {get;}
    }
}
