/*
 * Extends IStoreEntity with URL, credentials, payment, shipment and status lists, and a server
 * time zone with a DST flag; AsReadOnly is inherited and returns IStoreEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IVolusionStoreEntity : IStoreEntity
    {
        string StoreUrl {get;}
        string WebUserName {get;}
        string WebPassword {get;}
        string ApiPassword {get;}
        string PaymentMethods {get;}
        string ShipmentMethods {get;}
        string DownloadOrderStatuses {get;}
        string ServerTimeZone {get;}
        bool ServerTimeZoneDST {get;}
    }
}
