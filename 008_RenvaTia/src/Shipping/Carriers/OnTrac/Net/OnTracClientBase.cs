using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using log4net;
using Selteza.Shared;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.OnTrac.Net
{
    /// <summary>
    /// OnTrac web client base
    /// </summary>
    public abstract class OnTracClientBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(OnTracClientBase));
        private readonly Selteza.Shared.Net.ApiLogEntry apiLogEntry;
        private long accountNumber;
        private string password;
        private string licenseKey;

        /// <summary>
        /// Constructor
        /// </summary>
        protected OnTracClientBase(IOnTracAccountEntity account, string version) :
            this(account.AccountNumber, PasswordEncryptor.Decrypt(account.Password, account.AccountNumber.ToString()), version)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        protected OnTracClientBase(long accountNumber, string password, string version) :
            this(accountNumber, password, new LoggerFactory(), ApiLogSource.OnTrac, version, ApiLogAction.Other)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        [DependencyConstructor]
        protected OnTracClientBase(long accountNumber, string password, ApiLogFactory logEntryFactory, ApiLogSource logSource, string version, ApiLogAction logActionType)
        {
            apiLogEntry = logEntryFactory.CreateApiLogger(logSource, version, logActionType);
            AccountNumber = accountNumber;
            Password = password;

            LicenseKey = IsTestMode() ?
                 "3EDD293D-F97A-473D-9D23-811A8B0559EA" :
                 "70D28068-2F8D-4B6D-A6A1-55163E0EE151";
        }

        /// <summary>
        /// Account number
        /// </summary>
        protected long AccountNumber
        {
            get { return accountNumber; }
            private set { accountNumber = value; }
        }

        /// <summary>
        /// Password
        /// </summary>
        protected string Password
        {
            get { return password; }
            private set { password = value; }
        }

        /// <summary>
        /// License key is obtained/assigned by OnTrac.  Used to /locate/ the account number for shipping.
        /// </summary>
        protected string LicenseKey
        {
            get { return licenseKey; }
            private set { licenseKey = value; }
        }

        /// <summary>
        /// Gets a value indicating if OnTrac should use the test or live api credentials and endpoints
        /// </summary>
        public static bool IsTestMode() => AppContextAccessor.Current.GetValue("OnTracTest", false);

        /// <summary>
        /// Sets whether OnTrac should use the test or live api credentials and endpoints
        /// </summary>
        public static void SetTestMode(bool value) => AppContextAccessor.Current.SetValue("OnTracTest", value);

        /// <summary>
        /// Helper method to execute a service request
        /// </summary>
        protected T ExecuteRequest<T>(HttpRequest2 requestSubmitter)
        {
            if (requestSubmitter == null)
            {
                throw new ArgumentNullException(nameof(requestSubmitter), nameof(requestSubmitter));
            }

            try
            {
                apiLogEntry.LogRequest(requestSubmitter);
                using (ApiResponse response = requestSubmitter.GetResponse())
                {
                    string responseContent = response.ReadResult();
                    apiLogEntry.LogResponse(responseContent);
                    ProcessResponseError(responseContent);

                    return ConnectionRunner.Deserialize<T>(responseContent).Value;
                }
            }
            catch (XmlException ex)
            {
                log.Error(nameof(XmlException), ex);
                throw new OnTracException(nameof(OnTracException));
            }
            catch (Exception ex)
            {
                log.Error(nameof(ex), ex);
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(OnTracException));
            }
        }

        /// <summary>
        /// Throws an OnTracApiErrorException if the response is an error response
        /// </summary>
        private void ProcessResponseError(string responseContent)
        {
            XDocument document = XDocument.Parse(responseContent);
            XElement errorNode = document.Descendants("error").FirstOrDefault(e => !string.IsNullOrWhiteSpace(e.Value));

            if (errorNode != null)
            {
                throw new OnTracApiErrorException(errorNode.Value);
            }
        }
    }
}
