/*
 * Order item view adding Etsy listing, transaction and note strings; it redeclares no AsReadOnly.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEtsyOrderItemEntity : IOrderItemEntity
    {
        string ListingID {get;}
        string TransactionID {get;}
        string Note {get;}
    }
}
