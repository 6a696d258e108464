using System;
using System.Data.Common;
using System.Reflection;
using Autofac;
using Common.Logging;
using Selteza.Shared.Data;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Queue;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Reports a command line option to log analytics infrastructure
    /// </summary>
    public class AzureErrorReporter
    {
        readonly ILog log = LogManager.GetLogger(typeof(AzureErrorReporter));
        string databaseID = string.Empty;
        (string licenseEmail, string customer, string storeKeys) licenseDetails;
        readonly Version processVersion = Assembly.GetExecutingAssembly().GetName().Version;

        /// <summary>
        /// Load the database identifier and license info used in reports
        /// </summary>
        public void InitializeReportContext()
        {
            if (ConnectionManager3.HasActiveInstance())
            {
                if (ConnectionManager3.GetActiveInstance()?.IsConfigured() ?? false)
                {
                    databaseID = new LicenseInfo().GetDatabaseId().ToString("N");
                    licenseDetails = LoadLicense();
                }
            }
        }

        /// <summary>
        /// Report an error of a command line option
        /// </summary>
        public void ReportError(string optionName, Exception parseException)
        {
            try
            {
                CloudStorageAccount cloudStorageAccount;

                if (CloudStorageAccount.TryParse(ReportWebServiceAccess(processVersion), out cloudStorageAccount))
                {
                    ErrorReport commandLineMessage = new ErrorReport
                    {
                        CustomerName = licenseDetails.customer,
                        CustomerEmail = licenseDetails.licenseEmail,
                        Version = optionName,
                        DbID = databaseID,
                        FailureReason = parseException.Message,
                        StackTrace = parseException.StackTrace,
                        InnerFailureReason = parseException.InnerException?.Message,
                        InnerStackTrace = parseException.InnerException?.StackTrace,
                        StoreKeys = licenseDetails.storeKeys,
                        MachineName = System.Environment.MachineName
                    };

                    SendMessage(cloudStorageAccount, commandLineMessage);
                }
            }
            catch (Exception ex)
            {
                // This is reporting that's meant to be transparent to the user.
                log.Error(ex);
            }
        }

        /// <summary>
        /// Load the license info from the database and return who it's assigned to
        /// </summary>
        private (string licenseEmail, string customer, string storeKeys) LoadLicense()
        {
            (string licenseEmail, string customer, string storeKeys) licenseInfo = (string.Empty, string.Empty, string.Empty);

            string licenseJson = string.Empty;
            string licenseKey = string.Empty;

            try
            {
                using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
                using (DbDataReader reader = DbCommandHelper.ExecuteReader(connection, $"SELECT LicenseKey,LicenseDecoded FROM Store"))
                {
                    while (reader.Read())
                    {
                        licenseKey = reader["LicenseKey"].ToString();
                        licenseInfo.storeKeys += licenseKey + Environment.NewLine;
                    }
                }
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    licenseJson = lifetimeScope.Resolve<IDisplayFormatter>().GetDisplayName(LicenseSource.WebRegistration);
                }

                log.Debug($"LicenseJson: {licenseJson}{Environment.NewLine}");

                (string email, string organization) license = InsurancePolicyProvider.GetLicenseInfo(licenseKey, licenseJson);

                licenseInfo.licenseEmail = license.email;
                licenseInfo.customer = license.organization;
                log.Debug($"License: {licenseInfo.licenseEmail}{Environment.NewLine}Customer: {licenseInfo.customer}");
            }
            catch (Exception ex)
            {
                log.Error(nameof(LoadLicense), ex);
            }

            return licenseInfo;
        }

        /// <summary>
        /// Retrieves the connection info for the Azure report queue
        /// </summary>
        private string ReportWebServiceAccess(Version version) =>
            version.Major > 0 ? "YOUR_RELEASE_STORAGE_CONNECTION_STRING" : "YOUR_DEVELOPMENT_STORAGE_CONNECTION_STRING";

        /// <summary>
        /// Sends the message to the Azure queue
        /// </summary>
        private void SendMessage(CloudStorageAccount cloudStorageAccount, ErrorReport message)
        {
            CloudQueue queue = cloudStorageAccount.CreateCloudQueueClient().GetQueueReference("YOUR_QUEUE_NAME");
            queue.CreateIfNotExists();
            queue.AddMessage(new CloudQueueMessage(JsonConvert.SerializeObject(message)));
        }

        /// <summary>
        /// Message for reporting
        /// </summary>
        [Obfuscation(ApplyToMembers = true, Exclude = false, StripAfterObfuscation = false)]
        private struct ErrorReport
        {
            /// <summary>
            /// Email associated with the license
            /// </summary>
            public string CustomerEmail { get; set; }

            /// <summary>
            /// Customer name the license is assigned to
            /// </summary>
            public string CustomerName { get; set; }

            /// <summary>
            /// Command line option being reported
            /// </summary>
            public string Version { get; set; }

            /// <summary>
            /// Unique database identifier
            /// </summary>
            public string DbID { get; set; }

            /// <summary>
            /// Latest failure reason
            /// </summary>
            public string FailureReason { get; set; }

            /// <summary>
            /// Latest stack trace
            /// </summary>
            public string StackTrace { get; set; }

            /// <summary>
            /// Inner failure reason
            /// </summary>
            public string InnerFailureReason { get; set; }

            /// <summary>
            /// Inner stack trace
            /// </summary>
            public string InnerStackTrace { get; set; }

            /// <summary>
            /// Store keys in the database
            /// </summary>
            public string StoreKeys { get; set; }

            /// <summary>
            /// Client's machine name
            /// </summary>
            public string MachineName { get; set; }
        }
    }
}
