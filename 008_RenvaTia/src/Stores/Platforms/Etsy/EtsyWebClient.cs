using Selteza.Shared.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace RenvaTia.Stores.Platforms.Etsy
{
    /// <summary>
    /// Interface for accessing Etsy
    /// </summary>
    public interface EtsyWebClient
    {

        /// <summary>
        /// Updates the refresh token
        /// </summary>
        void UpdateRefreshToken(string consumerKey, string refreshToken);

        /// <summary>
        /// Gets the token expiration time.
        /// </summary>
        DateTime GetSessionTokenExpirationTime();

        /// <summary>
        /// Get the list of shops 
        /// </summary>
        IEnumerable<long> GetShops(string consumerToken, string consumerSecret, bool live);

        /// <summary>
        /// Gets the receipts.
        /// </summary>
        int GetReceipts(DateRange<DateTime> date);

        /// <summary>
        /// Gets the receipts.
        /// </summary>
        List<JToken> GetReceipts(DateRange<DateTime> date, int pageNumber, int pageSize);

        /// <summary>
        /// Gets a shop for a shopID
        /// </summary>
        JArray GetShop(string shopID);

        /// <summary>
        /// Gets the receipt for a receiptID
        /// </summary>
        JToken GetReceipt(string shopID, string receiptID);

        /// <summary>
        /// Gets the receipt transaction for a specific receiptId
        /// </summary>
        JToken GetReceiptTransactions(long receiptId, int pageNumber, int pageSize);

        /// <summary>
        /// Stores the new status for a specific listingId
        /// </summary>
        void StoreListingState(long listingId, string state, bool? shipEnabled = null, bool? forceRetrieval = null);

        /// <summary>
        /// Sets the settings
        /// </summary>
        Uri SetSettings(Uri uri);

        /// <summary>
        /// Gets the current time for the resource
        /// </summary>
        DateTime GetCurrentTimeStamp();

        /// <summary>
        /// Call to enable caching of requests
        /// </summary>
        void EnableCaching();

        /// <summary>
        /// Call to disable caching
        /// </summary>
        void DisableCaching();

        /// <summary>
        /// Uploads tracking to etsy
        /// </summary>
        void UploadTrackingForListing(long shopID, long listingID, string carrier, string trackingNumber);

        /// <summary>
        /// Uploads tracking to etsy
        /// </summary>
        void UploadTrackingForTransaction(long shopID, long transactionID, string carrier, string trackingNumber, bool isDirectPayment);
    }
}
