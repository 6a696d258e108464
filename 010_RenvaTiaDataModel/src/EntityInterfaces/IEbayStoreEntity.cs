using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEbayStoreEntity : IStoreEntity
    {
        string EBayUserID {get;}
        string EBayToken {get;}
        string EBayTokenExpire {get;}
        string AcceptedPaymentList {get;}
        string DownloadItemDetails {get;}
        string DownloadOlderOrders {get;}
        string DownloadPayPalDetails {get;}
        string PayPalApiCredentialType {get;}
        string PayPalApiUserName {get;}
        string PayPalApiPassword {get;}
        string PayPalApiSignature {get;}
        string PayPalApiCertificate {get;}
        string DomesticShippingService {get;}
        string InternationalShippingService {get;}
        string FeedbackUpdatedThrough {get;}
        string EIASToken {get;}
        string UserToken {get;}
        string TokenExpirationDate {get;}
        string DepositAccountType {get;}
        string AffectsInventory {get;}
        string EnableInstantFeedback {get;}
        string AllowPaymentEdits {get;}
        string InstantFeedbackCommentCount {get;}
        string InstantFeedbackComment {get;}
        string InstantFeedbackType {get;}
        string RecommendedItemType {get;}
        string LastPreferenceUpdateStartTime {get;}
        string PayPalEmailAddress {get;}
        string LastSellingManagerSalesRecordNumber {get;}

        new IEbayStoreEntity AsReadOnly();

        new IEbayStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
