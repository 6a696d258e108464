using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Net;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Stores.Platforms.PayPal.WebServices;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// Client API for communicating with PayPal
    /// </summary>
    public class PayPalApiClient
    {
        // Logger 
        static readonly ILog log = LogManager.GetLogger(typeof(PayPalApiClient));

        // Store to authenticate as
        PayPalCredentialWrapper store;

        // Transactions types we don't care about
        static List<TransactionRule> excludedTransactions;

        /// <summary>
        /// Constructor.
        /// </summary>
        public PayPalApiClient(PayPalCredentialWrapper store)
        {
            if (store.GetStringField1().Length == 0)
            {
                if (store.GetCredentialType() == PayPalCredentialType.Certificate)
                {
                    throw new PayPalException("Please enter the API Signature in settings.");
                }

                throw new PayPalException("Please enter the API User Name in settings.");
            }

            if (store.GetStringField2().Length == 0)
            {
                throw new PayPalException("Please enter the API Password in settings.");
            }

            if (store.GetStringField3().Length == 0 && store.GetCredentialType() != PayPalCredentialType.Certificate)
            {
                throw new PayPalException("Please enter the API Signature in settings.");
            }

            this.store = store;
        }

        /// <summary>
        /// Determine if we are using PayPal Sandbox
        /// </summary>
        public static bool IsSandboxEnabled
        {
            get { return AppContextAccessor.GetSettings().GetValue("RenvaTiaPayPalSandbox", true); }
            set { AppContextAccessor.GetSettings().SetValue("RenvaTiaPayPalSandbox", (object) value); }
        }

        /// <summary>
        /// Get the API version to use
        /// </summary>
        public static string ApiVersion
        {
            get
            {
                return "95.0";
            }
        }

        /// <summary>
        /// The PayPal API address to call in place of PayPal's: the application setting PayPalApiUrl (unset: PayPal's)
        /// </summary>
        public static string ApiUrl { get; set; } = System.Configuration.ConfigurationManager.AppSettings["PayPalApiUrl"];

        /// <summary>
        /// Get a PayPal URL given the type
        /// </summary>
        static string GetDefaultPayPalUrl(bool expressCheckout)
        {
            if (!string.IsNullOrEmpty(ApiUrl))
            {
                return ApiUrl;
            }

            if (IsSandboxEnabled)
            {
                if (expressCheckout)
                {
                    return "https://" + "api-3t.sandbox.paypal.com/2.0/";
                }

                return "https://" + "api-aa-3t.sandbox.paypal.com/2.0/";
            }

            return "https://" + "api-aa-3t.paypal.com/2.0/";
        }

        /// <summary>
        /// Get the service used for the specified type of request
        /// </summary>
        private ReflectiveSoapBinding GetPayPalService(string payPalMethod)
        {
            ReflectiveSoapBinding service = new ReflectiveSoapBinding(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.PayPal, payPalMethod));

            // Set the credentials
            UserIdPasswordType userIdPassword = new UserIdPasswordType();
            userIdPassword.Username = store.GetStringField1();
            userIdPassword.Password = store.GetStringField2();
            userIdPassword.Subject = "";

            // Wrap them up in the custom header
            service.RequesterCredentials = new CustomSecurityHeaderType();
            service.RequesterCredentials.Credentials = userIdPassword;

            // Set the url
            bool useCertificate = store.GetCredentialType() == PayPalCredentialType.Certificate;
            service.Url = GetDefaultPayPalUrl(!useCertificate);

            if (useCertificate)
            {
                if (store.GetBinaryField() == null)
                {
                    throw new PayPalException("Please select your certificate file.");
                }

                try
                {
                    CertificateFile helper = new CertificateFile();
                    helper.ImportPfx(store.GetBinaryField()); // "PKCS12"
                    service.ClientCertificates.Add((X509Certificate) helper.Certificate);

                }
                catch (CryptographicException ex)
                {
                    throw new PayPalException("There was a cryptographic error with the certificate. " + ex.Message, ex);
                }
            }
            else
            {
                userIdPassword.Signature = store.GetStringField3();

                service.ClientCertificates.Clear();
            }

            return service;
        }

        /// <summary>
        /// Send a request to the PayPal web service
        /// </summary>
        public AbstractResponseType SendRequest(AbstractRequestType request)
        {
            if (request.Version == null)
            {
                request.Version = ApiVersion;
            }
            string paypalMethod = GetPayPalMethod(request);

            // Get the service for calling the web service
            using (ReflectiveSoapBinding service = GetPayPalService(paypalMethod))
            {
                AbstractResponseType response;

                int maxRetries = 2;

                while (true)
                {
                    try
                    {
                        response = service.InvokeOperation(request, paypalMethod);
                        break;
                    }
                    catch (WebException wex)
                    {
                        if (wex.Message.IndexOf("underlying connection was closed") != -1 ||
                            wex.Status == WebExceptionStatus.SecureChannelFailure)
                        {
                            if (maxRetries > 0)
                            {
                                maxRetries--;

                                continue;
                            }
                        }

                        throw new PayPalException(wex.Message, wex);
                    }
                    catch (Exception ex)
                    {
                        throw NetworkErrorClassifier.WrapException(ex, typeof(PayPalException));
                    }
                }

                // If there are any errors in the response, save them and throw an exception
                // Don't check ACK though - even responses with ACK = Success can still have returned errors
                if (response.Errors != null && response.Errors.Length > 0)
                {
                    throw new PayPalException(response);
                }

                return (response);
            }
        }

        /// <summary>
        /// Get the name of the PayPal method from the request type
        /// </summary>
        private static string GetPayPalMethod(AbstractRequestType request)
        {
            return request.GetType().Name.Replace("RequestType", "");
        }

        /// <summary>
        /// Get the details of the most recent received transaction
        /// </summary>
        public PaymentTransactionType GetRecentTransactionDetails()
        {
            // Query transactions we might be interested in
            TransactionSearchRequestType searchRequest = new TransactionSearchRequestType();
            searchRequest.StartDate = DateTime.UtcNow.Subtract(new TimeSpan(7, 0, 0, 0));
            searchRequest.DetailLevel = new DetailLevelCodeType[] { DetailLevelCodeType.ReturnAll };
            searchRequest.TransactionClassSpecified = true;
            searchRequest.TransactionClass = PaymentTransactionClassCodeType.Received;

            TransactionSearchResponseType searchResponse =
                (TransactionSearchResponseType)SendRequest(searchRequest);

            // Look for an actual transaction to build details on
            if (searchResponse.PaymentTransactions !=null && searchResponse.PaymentTransactions.Length > 0)
            {
                string transactionId = searchResponse.PaymentTransactions[0].TransactionID;

                // Now seacrh for the real details
                GetTransactionDetailsRequestType detailsRequest = new GetTransactionDetailsRequestType();
                detailsRequest.TransactionID = transactionId;
                detailsRequest.DetailLevel = new DetailLevelCodeType[] { DetailLevelCodeType.ReturnAll };

                GetTransactionDetailsResponseType detailsResponse =
                    (GetTransactionDetailsResponseType)SendRequest(detailsRequest);

                return detailsResponse.PaymentTransactionDetails;
            }

            return null;
        }

        /// <summary>
        /// Test the connection to PayPal with the credentials in the template
        /// </summary>
        public void VerifyCredentials()
        {
            TransactionSearchRequestType request = new TransactionSearchRequestType();
            request.TransactionID = "TEST";
            try
            {
                SendRequest(request);
            }
            catch (InvalidOperationException ex)
            {
                throw new PayPalException("TEST", ex);
            }
        }

        /// <summary>
        /// Returns the date time PayPal thinks it is
        /// </summary>
        public DateTime GetServerTimestamp()
        {
            try
            {
                GetBalanceRequestType balanceRequest = new GetBalanceRequestType();
                GetBalanceResponseType balanceResponse = (GetBalanceResponseType)SendRequest(balanceRequest);

                // As long as we get a response it should be fine
                if (balanceResponse.TimestampSpecified)
                {
                    return balanceResponse.Timestamp;
                }
            }
            catch (PayPalException)
            {
                
            }

            //didn't get a response, return local system time
            return DateTime.UtcNow;
        }

        /// <summary>
        /// Gets the PayPal transactions for the given time period, excluding any transactions that 
        /// PayPal recommends not displaying to users.
        /// </summary>
        public List<PaymentTransactionSearchResultType> SearchTransactions(DateTime from, DateTime toDate, bool excludeIgnoredTransactions)
        {
            TransactionSearchRequestType request = new TransactionSearchRequestType();
            request.StartDate = from;
            request.DetailLevel = new DetailLevelCodeType[] { DetailLevelCodeType.ReturnAll };
            request.TransactionClassSpecified = true;
            request.TransactionClass = PaymentTransactionClassCodeType.All;
            if (toDate > DateTime.MinValue)
            {
                request.EndDate = toDate;
                request.EndDateSpecified = true;
            }

            log.InfoFormat("Search start({0}) end({1})", from, toDate);

            try
            {
                TransactionSearchResponseType response = (TransactionSearchResponseType)SendRequest(request);

                List<PaymentTransactionSearchResultType> results = new List<PaymentTransactionSearchResultType>();

                // The transaction may have nothing in it
                if (response.PaymentTransactions != null)
                {
                    // We have to sort them ourselves
                    results.AddRange(response.PaymentTransactions);
                    results.Sort((x, y) => x.Timestamp.CompareTo(y.Timestamp));

                    if (excludeIgnoredTransactions)
                    {
                        results.RemoveAll((tran) => excludedTransactions.Any(f => f.IsMatch(tran.Type)));
                    }
                }

                return results;
            }
            catch(PayPalException ex)
            {
                List<PaymentTransactionSearchResultType> subdivided = GetTransactionsSubdividingFetch(from, toDate, ex);
                if (subdivided == null)
                {
                    throw;
                }

                return subdivided;
            }
        }

        /// <summary>
        /// Handle PayPal failures - which are generally mostly from results being over 2000 - by sub-dividing the search time into sectors to ensure results are under 2000.
        /// 
        /// To subdivide the search, we first try 1/16-th of the total search time.  If the result is still too big, that calls SearchTransactions again dividing the requested
        /// timespan 1/16-th again.  Continue, recursively, until under 2000 results.
        /// </summary>
        private List<PaymentTransactionSearchResultType> GetTransactionsSubdividingFetch(DateTime from, DateTime toDate, PayPalException originalException)
        {
            // Experimentation shows that the "search too broad" error alway shows up as combined with TrasactionSearchOperationError.
            // So if it doesn't exist, we know it's a normal error, not a search-too-broad error
            if (!originalException.Errors.Any(d => d.Code.Trim() == "80008"))
            {
                return null;
            }

            log.InfoFormat("GetTransactionsSubdividingFetch");

            TimeSpan entireInterval = toDate - from;
            if (entireInterval.TotalMinutes < 1)
            {
                log.InfoFormat("GetTransactionsSubdividingFetch unable to reduce well-below-one-minute intervals.");
                return null;
            }

            TimeSpan step = new TimeSpan(entireInterval.Ticks / 16);
            DateTime currStep = from;
            List<PaymentTransactionSearchResultType> results = new List<PaymentTransactionSearchResultType>();
            while (currStep.Add(step) < toDate)
            {
                DateTime nextStep = currStep.Add(step);

                results.AddRange(SearchTransactions(currStep, nextStep, true));
                currStep = nextStep;
            }

            results.AddRange(SearchTransactions(currStep, toDate, true));
            results.Sort((x, y) => x.Timestamp.CompareTo(y.Timestamp));
            return results;
        }

        /// <summary>
        /// Gets the details associated with a specified transaction id
        /// </summary>
        public PaymentTransactionType GetTransactionDetails(string paypalTransactionID)
        {
            // Now seacrh for the real details
            GetTransactionDetailsRequestType request = new GetTransactionDetailsRequestType();
            request.TransactionID = paypalTransactionID;
            request.DetailLevel = new DetailLevelCodeType[] { DetailLevelCodeType.ReturnAll };

            GetTransactionDetailsResponseType response = (GetTransactionDetailsResponseType)SendRequest(request);
            return response.PaymentTransactionDetails;
        }

        /// <summary>
        /// Binding that invokes PayPal operations by name through reflection and logs failures
        /// </summary>
        private class ReflectiveSoapBinding : PayPalAPISoapBinding
        {

            static readonly ILog soapLog = LogManager.GetLogger(typeof(ReflectiveSoapBinding));

            public ReflectiveSoapBinding(RenvaTia.ApplicationCore.Logging.ApiLogEntry logSource) : base((Selteza.Shared.Net.ApiLogEntry) logSource)
            {
            }

            /// <summary>
            /// Invoke the named operation, wrapping the request in the operation's message type
            /// </summary>
            public AbstractResponseType InvokeOperation(AbstractRequestType request, string method)
            {
                try
                {
                    // Create the message type that the web service method takes
                    object requestToSend = Activator.CreateInstance(this.GetType().GetMethod(method).GetParameters()[0].ParameterType);

                    // Get the single property type from it, which should be the request
                    PropertyInfo property = requestToSend.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)[0];
                    property.SetValue(requestToSend, request, null);

                    // Invoke the web service method
                    return (AbstractResponseType) base.Invoke(method, new object[] { requestToSend })[0];
                }
                catch (Exception ex)
                {
                    soapLog.Error(string.Format("PayPal Method {0} failed", method), ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static PayPalApiClient()
        {
            excludedTransactions = new List<TransactionRule>()
            {
                new TransactionRule("refund", ApiRuleSources.ExactMatch),
                new TransactionRule("temporary hold", ApiRuleSources.ExactMatch),
                new TransactionRule("authorization", ApiRuleSources.ExactMatch),
                new TransactionRule("void", ApiRuleSources.ExactMatch),
                new TransactionRule("expire", ApiRuleSources.ExactMatch),
                new TransactionRule("recurring", ApiRuleSources.ExactMatch),
                new TransactionRule("recur", ApiRuleSources.ExactMatch),
                new TransactionRule("hold dispute resolution", ApiRuleSources.ExactMatch),
                new TransactionRule("paypal preapproved payment", ApiRuleSources.ExactMatch),
                new TransactionRule("preapproved", ApiRuleSources.Contains) 
            };
        }
    }
}
