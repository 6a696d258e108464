/*
 * Wraps OAuth-signed Etsy REST calls for one store entity: it obtains and saves authorization
 * tokens, reads shop details, pages through sold receipts, fetches transactions and sends tracking
 * updates. Every call is built by CreateWebClient or the two authorization methods and then sent
 * through GetResponse and GetWebClient, which log the exchange in an ApiLogEntry and turn failures
 * into exceptions through NetworkErrorClassifier. BuildAuthorizeUri stores a verifier in instance
 * state that CompleteAuthorization reads later, so both must run in that order on the same
 * instance. The token-based calls decrypt the OAuth fields that CompleteAuthorization encrypts
 * into the store entity.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Web;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Net.OAuth;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Platforms.Etsy
{
    /// <summary>
    /// Web client for interacting with the Etsy REST API
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class EtsyWebClient2 : EtsyWebClient
    {
        /// <summary>
        /// The entity that supplies the encrypted tokens for every CreateWebClient request and
        /// receives the shop details; the constructor rejects null, and the field is never
        /// reassigned.
        /// </summary>
        private readonly EtsyStoreEntity store;
        /// <summary>
        /// Filled by BuildAuthorizeUri from the request-token response and used as the token secret
        /// by CompleteAuthorization; it stays empty until BuildAuthorizeUri has succeeded, and it
        /// becomes null if that response has no verifier key.
        /// </summary>
        private string oauthVerifier = string.Empty;

        private static readonly ILog log = LogManager.GetLogger(typeof(EtsyWebClient2));
        /// <summary>
        /// Supplies a fresh ApiLogEntry for each call made in GetWebClient.
        /// </summary>
        private readonly ApiLogFactory logger;

        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyWebClient2(EtsyStoreEntity store, ApiLogFactory logger)
        {
            this.logger = logger;
            Selteza.Shared.ArgumentChecker.EnsureNotNull(store, nameof(store));

            this.store = store;
        }

        /// <summary>
        /// Gets the access request URI for the specified callback
        /// </summary>
        public Uri BuildAuthorizeUri(Uri callbackUri)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(callbackUri, nameof(callbackUri));

            // No token exists yet at this stage, so the request carries only the scope and
            // callback parameters.
            OAuthWebClientRequest client = new OAuthWebClientRequest(EtsyConstants.RequestTokenUrl, EtsyConstants.AccessTokenUrl);

            client.BaseUri = EtsyUrlFactory.GetBaseUrl();
            client.Parameters.Add(EtsyConstants.ScopeKey, EtsyConstants.ScopeValue);
            client.Parameters.Add(EtsyConstants.OAuthCallbackKey, callbackUri.ToString());

            string response = GetResponse(client, EtsyConstants.GetOAuthAccessRequest, false);
            // The response is accepted whenever it contains the header text anywhere, ignoring
            // case. The text after the header's length is URL-decoded and treated as a query
            // string; otherwise an ArgumentException named after the action is thrown.
            if (response.IndexOf(EtsyConstants.OAuthResponseHeader, StringComparison.OrdinalIgnoreCase) > -1)
            {
                // trim the oAuth header leaving a query string
                string queryString = HttpUtility.UrlDecode(response.Substring(EtsyConstants.OAuthResponseHeader.Length));
                NameValueCollection parameters = HttpUtility.ParseQueryString(queryString);

                oauthVerifier = parameters[EtsyConstants.VerifierKey];

                // The decoded remainder must itself parse as an absolute URI, or the Uri
                // constructor throws UriFormatException.
                return new Uri(queryString);
            }

            throw new ArgumentException(EtsyConstants.GetOAuthAccessRequest);
        }

        /// <summary>
        /// Gets the OAuth tokens used to authenticate communication with Etsy
        /// </summary>
        public void CompleteAuthorization(string token, string tokenSecret)
        {
            // The request is signed with the caller's token and with the verifier captured by
            // BuildAuthorizeUri as its secret, while the tokenSecret argument is sent under the
            // verifier parameter key.
            OAuthWebClientRequest client = new OAuthWebClientRequest(EtsyConstants.RequestTokenUrl, EtsyConstants.AccessTokenUrl);
            client.BaseUri = EtsyUrlFactory.GetRedirectUrl();
            client.Token = token;
            client.TokenSecret = oauthVerifier;

            client.Parameters.Add(EtsyConstants.OAuthVerifierKey, tokenSecret);

            // Passing true only sets the logged request mode to Post, because GetWebClient builds
            // a GET submission in both cases.
            string response = GetResponse(client, EtsyConstants.GetOAuthTokens, true);

            // save the current field values so they can be restored if anything fails
            store.SaveFields(EtsyConstants.OAuthFieldsName);
            try
            {
                // The token values are encrypted with the request-token URL as the key, the same
                // key that CreateWebClient uses to decrypt them.
                NameValueCollection parameters = HttpUtility.ParseQueryString(response);
                store.OAuthToken = SecureText.Encrypt(parameters[EtsyConstants.TokenKey], EtsyConstants.RequestTokenUrl);
                store.OAuthTokenSecret = SecureText.Encrypt(parameters[EtsyConstants.TokenSecretKey], EtsyConstants.RequestTokenUrl);

                // The shop lookup runs inside the try, so a failure there also rolls back the new
                // tokens and leaves the store as it was before this call.
                LoadShopDetails();
            }
            catch
            {
                // Restores the fields saved under the same name, then rethrows the original
                // exception unchanged.
                store.RollbackFields(EtsyConstants.OAuthFieldsName);
                throw;
            }
        }

        /// <summary>
        /// Gets the shop info from the OAuth tokens
        /// </summary>
        public void LoadShopDetails()
        {
            // Writes the Etsy-specific id, shop name and login name. LoadStoreDetails below reads
            // the same JSON but writes the general store name and puts the login name into Email.
            JToken shop = GetShopJson();

            // The long cast fails if the id is missing. The string casts give null for a missing
            // value, but a missing user object makes the chained indexer throw.
            store.EtsyShopID = (long) shop[EtsyConstants.ShopIdentifierKey];
            store.EtsyStoreName = (string) shop[EtsyConstants.ShopNameKey];
            store.EtsyLoginName = (string) shop[EtsyConstants.UserKey][EtsyConstants.LoginNameKey];
        }

        /// <summary>
        /// Store information from etsy
        /// </summary>
        public void LoadStoreDetails()
        {
            JToken shop = GetShopJson();

            store.EtsyShopID = (long) shop[EtsyConstants.ShopIdentifierKey];
            store.StoreName = (string) shop[EtsyConstants.ShopNameKey];
            store.Email = (string) shop[EtsyConstants.UserKey][EtsyConstants.LoginNameKey];
        }

        /// <summary>
        /// Gets the shop's update time
        /// </summary>
        public DateTime GetServerTime()
        {
            // A missing update-time value falls back to 0d before the Unix conversion, and the
            // result is then converted to UTC.
            DateTime updateTime = DateTimeUtility.FromUnixTime(JsonUtility.GetValue<double>(GetShopJson(), EtsyConstants.UpdateTimeSeconds, 0d));

            return updateTime.ToUniversalTime();
        }

        /// <summary>
        /// Gets the shop for the OAuth tokens
        /// </summary>
        private JToken GetShopJson()
        {
            // Queries the shops URL with the user identifier set to the MeKey constant and returns
            // the first result. A missing or empty results array throws EtsyException, so callers
            // never receive null.
            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetShopsUrl());

            request.Parameters.Add(EtsyConstants.UserIdentifierKey, EtsyConstants.MeKey);

            JObject parsedResponse = JObject.Parse(GetResponse(request, EtsyConstants.GetShopJson, false));

            // A direct cast, so a results value that is present but is not an array throws
            // InvalidCastException.
            JArray shopArray = (JArray) parsedResponse[EtsyConstants.Results];

            if (shopArray == null || shopArray.Count == 0)
            {
                throw new EtsyException(EtsyConstants.GetShopJson);
            }

            return shopArray[0];
        }

        /// <summary>
        /// Gets the number of orders available for the date range provided
        /// </summary>
        public int GetOrderCount(ITimeRange<DateTime> timeRange)
        {
            // Uses the same date and sold-type filters as GetNewOrders but without limit or
            // offset, so the total can size the paging over GetNewOrders. A missing count makes
            // the int cast throw.
            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetShopUrl(store.EtsyShopID));

            request.Parameters.Add(EtsyConstants.MinDateIdentifierKey, DateTimeUtility.ToUnixTime(timeRange.Start).ToString());
            request.Parameters.Add(EtsyConstants.MaxDateIdentifierKey, DateTimeUtility.ToUnixTime(timeRange.End).ToString());

            request.Parameters.Add(EtsyConstants.TypeKey, EtsyConstants.SoldOption);

            JObject response = JObject.Parse(GetResponse(request, EtsyConstants.GetReceiptCount, false));

            return (int) response[EtsyConstants.Count];
        }

        /// <summary>
        /// Gets a set of orders for the date range provided with the remaining count
        /// </summary>
        public List<JToken> GetNewOrders(ITimeRange<DateTime> timeRange, int limit, int offset)
        {
            // Kept as a double because each receipt's update time is compared with it below.
            double minUnixDate = DateTimeUtility.ToUnixTime(timeRange.Start);

            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetShopUrl(store.EtsyShopID));

            request.Parameters.Add(EtsyConstants.MinDateIdentifierKey, minUnixDate.ToString());
            request.Parameters.Add(EtsyConstants.MaxDateIdentifierKey, DateTimeUtility.ToUnixTime(timeRange.End).ToString());

            request.Parameters.Add(EtsyConstants.TypeKey, EtsyConstants.SoldOption);
            request.Parameters.Add(EtsyConstants.LimitKey, limit.ToString());
            request.Parameters.Add(EtsyConstants.OffsetKey, offset.ToString());

            JObject parsedResponse = JObject.Parse(GetResponse(request, EtsyConstants.GetReceipts, false));

            // Stays empty when the results token is missing, is not an array or has no entries.
            List<JToken> recieptCollection = new List<JToken>();

            if (parsedResponse != null)
            {
                JArray receipts = parsedResponse.SelectToken(EtsyConstants.Results) as JArray;
                if (receipts != null && receipts.Count > 0)
                {
                    // Sorts ascending by update time, then drops receipts that fall exactly on the
                    // range start and that IsDuplicateOrder finds already stored. For example,
                    // with a start of 1000, a stored receipt at 1000 is dropped, an unstored one
                    // at 1000 is kept, and one at 1005 is kept. The || short-circuit limits the
                    // database query to receipts on that boundary second.
                    recieptCollection = receipts.OrderBy(receipt => (int) receipt[EtsyConstants.UpdateTimeSecondsKey]).ToList();
                    recieptCollection = recieptCollection.Where(r => (int) r[EtsyConstants.UpdateTimeSecondsKey] != minUnixDate || !IsDuplicateOrder((long) r[EtsyConstants.ReceiptIdentifierKey])).ToList();
                }
            }

            return recieptCollection;
        }

        /// <summary>
        /// Gets the transactions for the specified receipt
        /// </summary>
        public JToken GetTransactions(long receiptId, int limit, int offset)
        {
            // Returns the whole parsed response object rather than only its results, with the
            // fields limited to TransactionFields.
            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetReceiptUrl(receiptId));
            request.Parameters.Add(EtsyConstants.FieldsKey, EtsyConstants.TransactionFields);
            request.Parameters.Add(EtsyConstants.LimitKey, limit.ToString());
            request.Parameters.Add(EtsyConstants.OffsetKey, offset.ToString());

            return JObject.Parse(GetResponse(request, EtsyConstants.GetReceiptTransactions, false));
        }

        /// <summary>
        /// Gets the transactions sold within the specified dates
        /// </summary>
        public JToken GetShopResource(string minDate, string maxDate)
        {
            // The date strings go to the URL factory as given, so their format is the caller's
            // responsibility.
            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetTransactionsUrl(minDate, maxDate));
            request.Parameters.Add(EtsyConstants.FieldsKey, EtsyConstants.SoldTransactionFields);

            return JObject.Parse(GetResponse(request, EtsyConstants.GetTransactionsBySoldDate, false));
        }

        /// <summary>
        /// Update the shipment tracking information for the specified receipt
        /// </summary>
        public void UpdateReceipt(long receiptId, string trackingNumber, bool? sendBuyerEmail = null, bool? notifyBuyer = null)
        {
            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetPutReceiptUrl(receiptId.ToString()));

            // The optional flags are sent only when supplied, as bool.ToString text ("True" or
            // "False"), and the tracking number only when it is non-empty. The tracking token and
            // code pair is always added.
            if (notifyBuyer != null)
            {
                request.Parameters.Add(EtsyConstants.NotifyBuyerKey, notifyBuyer.Value.ToString());
            }

            if (sendBuyerEmail != null)
            {
                request.Parameters.Add(EtsyConstants.SendBuyerEmailKey, sendBuyerEmail.Value.ToString());
            }

            if (!string.IsNullOrEmpty(trackingNumber))
            {
                request.Parameters.Add(EtsyConstants.TrackingNumberKey, trackingNumber);
            }

            request.Parameters.Add(EtsyConstants.TrackingToken, EtsyConstants.TrackingCode);

            // The response body is ignored, because GetWebClient throws on failure, so returning
            // normally means the call was accepted.
            GetResponse(request, EtsyConstants.UpdateReceiptTrackingNumber);
        }

        /// <summary>
        /// Updates the tracking for an order item
        /// </summary>
        public void MarkAsShipped(long receiptId, long transactionId, string trackingNumber, string shipperCode)
        {
            SubmitShipment(receiptId, transactionId, trackingNumber, shipperCode, true);
        }

        /// <summary>
        /// Updates the tracking for an order item
        /// </summary>
        public void SubmitShipment(long receiptId, long transactionId, string trackingNumber, string shipperCode, bool sendBuyerEmail)
        {
            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetPutReceiptTransactionUrl(receiptId, transactionId));

            request.Parameters.Add(EtsyConstants.TrackingNumberKey, trackingNumber);
            request.Parameters.Add(EtsyConstants.CarrierNameKey, shipperCode);
            request.Parameters.Add(EtsyConstants.TrackingToken, EtsyConstants.TrackingCode);

            // An EtsyException is rewrapped with this action name as its message and the original
            // as its inner exception; other exception types pass through unchanged.
            try
            {
                GetResponse(request, EtsyConstants.UpdateTransactionTrackingNumber);
            }
            catch (EtsyException ex)
            {
                throw new EtsyException(EtsyConstants.UpdateTransactionTrackingNumber, ex);
            }
        }

        /// <summary>
        /// Gets the list of shippable transaction ids for the specified receipt
        /// </summary>
        private JArray GetShippableReceiptTransactionsJson(string receiptId)
        {
            OAuthWebClientRequest client = CreateWebClient(EtsyUrlFactory.GetReceiptShippableTransactionsUrl(receiptId));
            client.Parameters.Add(EtsyConstants.FieldsKey, EtsyConstants.ShippableTransactionFields);

            // The same constant serves as the log action name, the response key read here, and the
            // id key of each entry in GetReceiptIds.
            JArray transactionIDs = (JArray) JObject.Parse(GetResponse(client, EtsyConstants.ShippableTransactionIdentifierKey, false))[EtsyConstants.ShippableTransactionIdentifierKey];

            return transactionIDs;
        }

        /// <summary>
        /// Gets the Client for basic OAuth requests
        /// </summary>
        private OAuthWebClientRequest CreateWebClient(Uri url)
        {
            // Each call builds a new request, so no signing state carries over between calls.
            // Decryption uses the key that CompleteAuthorization encrypted with.
            OAuthWebClientRequest request = new OAuthWebClientRequest(EtsyConstants.RequestTokenUrl, EtsyConstants.AccessTokenUrl);

            request.BaseUri = url;
            request.Token = SecureText.Decrypt(store.OAuthToken, EtsyConstants.RequestTokenUrl);
            request.TokenSecret = SecureText.Decrypt(store.OAuthTokenSecret, EtsyConstants.RequestTokenUrl);

            return request;
        }

        /// <summary>
        /// Checks if an order already exists on the database
        /// </summary>
        private bool IsDuplicateOrder(long orderNumber)
        {
            // Counts non-manual orders in this store that have the given number; the result is
            // true only when that count is exactly 1.
            return (1 == OrderCollection.GetCount(DataConnection2.CreateAdapter(), OrderFields.StoreID == store.StoreID & OrderFields.OrderNumber == orderNumber & OrderFields.IsManual == false));
        }

        /// <summary>
        /// Gets the current server time
        /// </summary>
        public DateTime GetRemoteTime()
        {
            DateTime serverTime = new DateTime();
            OAuthWebClientRequest request = CreateWebClient(EtsyUrlFactory.GetServerTimeUrl());

            // The time comes from a response header rather than the body. A missing header makes
            // TryParse return false, which leads to the WebException.
            if (!DateTime.TryParse(GetWebClient(request, EtsyConstants.GetServerTimeIdentifierKey, false).Response.Headers[EtsyConstants.ServerTimeKey], out serverTime))
            {
                throw new WebException(EtsyConstants.CouldNotFindServerTime);
            }

            return serverTime.ToUniversalTime();
        }

        /// <summary>
        /// Handle an OAuth protected API call
        /// </summary>
        private string GetResponse(OAuthWebClientRequest request, string actionName, bool isPost = false)
        {
            // Returns the body text of the reader that GetWebClient has already logged and
            // checked.
            return GetWebClient(request, actionName, isPost).ReadResult();
        }

        /// <summary>
        /// Process an OAuth request
        /// </summary>
        private IHttpResponseReader GetWebClient(OAuthWebClientRequest request, string actionName, bool isPost = false)
        {
            // Created before anything can fail, so both the success path and the exception path
            // write into the same entry.
            ApiLogEntry apiLogEntry = logger.Create(ApiLogSource.Etsy, actionName, ApiLogAction.Rest);
            apiLogEntry.SetRequestMode(isPost ? ApiRequestMode.Post : ApiRequestMode.Get);

            try
            {
                // Construct yields the signed URL with the parameters included, and the submission
                // then uses the GET verb.
                string url = request.Construct();

                HttpRequestSubmission postRequest = new HttpRequestSubmission();
                postRequest.Verb = HttpVerb.Get;
                postRequest.Uri = new Uri(url);

                apiLogEntry.LogRequest(postRequest);

                using (IHttpResponseReader postResponse = postRequest.GetResponse())
                {
                    string resultsString = postResponse.ReadResult();
                    apiLogEntry.LogResponse(resultsString, "txt");

                    // Any body that contains "error" anywhere, matched case-sensitively, counts as
                    // a failure. The exception is thrown inside the try, so it is logged and
                    // passed through the classifier below.
                    if (resultsString.Contains("error"))
                    {
                        throw new EtsyException("Unable to connect to Etsy.");
                    }

                    return postResponse;
                }
            }
            catch (Exception ex)
            {
                // The exception is recorded on the same entry before the classifier converts it,
                // and the converted exception is what gets thrown.
                apiLogEntry.LogResponse(ex);

                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(EtsyException));
            }
        }

        /// <summary>
        /// Gets the ids of the shippable transactions of a receipt whose flag differs from the expected value
        /// </summary>
        public IEnumerable<long> GetReceiptIds(string receiptId, string flagName, bool expectedValue)
        {
            // Keeps the transactions whose flag differs from expectedValue and projects their ids.
            // For example, entries {id 1, flag true} and {id 2, flag false} with expectedValue
            // true yield only 2. The request runs immediately, but the filtering is deferred until
            // enumeration, and a missing flag makes the bool cast throw.
            return GetShippableReceiptTransactionsJson(receiptId).Where(t => (bool) t[flagName] != expectedValue).Select(t => (long) t[EtsyConstants.ShippableTransactionIdentifierKey]);
        }

        /// <summary>
        /// Gets the receipt data for the specified receipt
        /// </summary>
        public JArray GetReceipts(string receiptId)
        {
            // Reuses the shippable-transactions URL with the sold type filter. The method returns
            // null if the results key is absent, and the cast throws if the results value is not
            // an array.
            OAuthWebClientRequest webClient = CreateWebClient(EtsyUrlFactory.GetReceiptShippableTransactionsUrl(receiptId));

            webClient.Parameters.Add(EtsyConstants.TypeKey, EtsyConstants.SoldOption);

            JObject jsonResponse = JObject.Parse(GetResponse(webClient, EtsyConstants.GetShippingClassData, false));

            return (JArray) jsonResponse[EtsyConstants.Results];
        }
    }
}
