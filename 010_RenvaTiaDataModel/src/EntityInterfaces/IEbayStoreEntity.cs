/*
 * Get-only view of a store extended with eBay and PayPal connection settings, download switches,
 * default shipping services and combined-order relations.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEbayStoreEntity : IStoreEntity
    {
        System.String EBayUserID {get;}
        System.String EBayToken {get;}
        System.DateTime EBayTokenExpire {get;}
        System.String AcceptedPaymentList {get;}
        System.Boolean DownloadItemDetails {get;}
        System.Boolean DownloadOlderOrders {get;}
        System.Boolean DownloadPayPalDetails {get;}
        System.Int16 PayPalApiCredentialType {get;}
        System.String PayPalApiUserName {get;}
        System.String PayPalApiPassword {get;}
        System.String PayPalApiSignature {get;}
        System.Byte[] PayPalApiCertificate {get;}
        System.String DomesticShippingService {get;}
        System.String InternationalShippingService {get;}
        /// <summary>
        /// Nullable, so it may be null; read HasValue before Value.
        /// </summary>
        System.Nullable<System.DateTime> FeedbackUpdatedThrough {get;}
        /// <summary>
        /// Related combined-order relation rows, each exposed through a read-only entity interface.
        /// </summary>
        IEnumerable<IEbayCombinedOrderRelationEntity> EbayCombinedOrderRelation {get;}

        /// <summary>
        /// This uses its own name instead of a new-hidden AsReadOnly, so it returns
        /// IEbayStoreEntity without shadowing any member inherited from IStoreEntity.
        /// </summary>
        IEbayStoreEntity AsReadOnlyEbayStore();

        IEbayStoreEntity AsReadOnlyEbayStore(IDictionary<object, object> objectMap);
    }
}
