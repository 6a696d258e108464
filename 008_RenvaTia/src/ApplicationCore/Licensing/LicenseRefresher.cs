using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Core.Messaging;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Policies;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// License for a single store, refreshed from the Tango license service
    /// </summary>
    public class LicenseRefresher : LicenseEnforcementHandler
    {
        private readonly TimeSpan validateFrequency;
        private readonly StoreEntity store;
        private readonly ILog log;
        private readonly MessageBus messageHelper;
        private readonly TimeProviderBase dateTimeProvider;

        // Keep track of the next time that the license for a store should be validated
        static readonly Dictionary<long, DateTime> lastValidateCheckByStore = new Dictionary<long, DateTime>();

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseRefresher(StoreEntity store, Func<Type, ILog> logFactory, MessageBus messageHelper, TimeProviderBase dateTimeProvider)
        {
            this.dateTimeProvider = dateTimeProvider;
            this.messageHelper = messageHelper;

            // Keep a reference to the store
            this.store = store;

            // Initialize the lg
            log = logFactory(GetType());

            // Get the Key directly from the entity
            Key = store.License;

            validateFrequency = AppContextAccessor.IsDebug ? new TimeSpan(0, 3, 0) : new TimeSpan(4, 0, 0);
        }

        /// <summary>
        /// Error that occurred when accessing the licensing service
        /// </summary>
        public string LastError { get; set; }

        /// <summary>
        /// Does this license have an error
        /// </summary>
        public bool HasLastError => !string.IsNullOrEmpty(this.LastError);

        /// <summary>
        /// A unique string identifying this license
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// The Tango customerID
        /// </summary>
        public string TangoCustomerId { get; private set; }

        /// <summary>
        /// Object containing information about the trial state of the license
        /// </summary>
        public LicenseExpiration TrialDetails { get; private set; } = new LicenseExpiration();

        /// <summary>
        /// Whether the UPS discount applies for this store
        /// </summary>
        public bool IsCtp { get; private set; }

        /// <summary>
        /// Whether the trial has expired
        /// </summary>
        public bool IsTrialExpired => false;

        /// <summary>
        /// Whether carriers are limited
        /// </summary>
        public bool IsCarrierLimited => false;

        /// <summary>
        /// The number of remaining shipments
        /// </summary>
        public int RemainingShipments => 0;

        /// <summary>
        /// Get the account status of the given store
        /// </summary>
        public Result2<CustomerAccountStatus> GetStoreLicense(StoreEntity store) =>
            LicenseActivator.GetAccountStatus(store, store.License);

        /// <summary>
        /// Show the trial warning
        /// </summary>
        public void ShowTrialWarning(IWin32Window owner)
        {
        }

        /// <summary>
        /// Show the purchase prompt
        /// </summary>
        public void ShowPurchasePrompt(IWin32Window owner)
        {
        }

        /// <summary>
        /// Refresh the state of the license based on Tango information for that store
        /// </summary>
        public void Deactivate()
        {
            const int messageHelperOrder = 11;

            try
            {
                ILicenseOption licenseStatus = LicenseActivator.GetStatus(store);

                LastError = string.Empty;

                TrialDetails = new LicenseExpiration(licenseStatus.InTrial, licenseStatus.RecurlyTrialEndDate);

                IsCtp = licenseStatus.UpsStatus != UpsStatus.None &&
                                  licenseStatus.UpsStatus != UpsStatus.Discount;

                TangoCustomerId = licenseStatus.TangoCustomerID;

                messageHelper.Publish(new ShipmentTypesChangedMessage(this, new List<ShipmentTypeCode>(),
                    new List<ShipmentTypeCode>()), ResourceLookup.CreateTimeout("", messageHelperOrder));

                lastValidateCheckByStore[store.StoreID] = dateTimeProvider.UtcNow.Add(validateFrequency);
            }
            catch (Exception ex) when (ex is RenvaTiaLicenseException || ex is TangoException)
            {
                log.Warn(ex.Message, ex);
                LastError = ex.Message;
            }
        }

        /// <summary>
        /// Refresh the state of the license if it is older than the configured frequency
        /// </summary>
        public void Activate()
        {
            if (!lastValidateCheckByStore.ContainsKey(store.StoreID) ||
                lastValidateCheckByStore[store.StoreID] < dateTimeProvider.UtcNow)
            {
                Deactivate();
            }
        }

        /// <summary>
        /// Delete the given store
        /// </summary>
        public void Delete(StoreEntity store, SecurityContext securityContext) => Data.EntityDeleter.DeleteStore(store, securityContext);

        /// <summary>
        /// Verify that the user has permission to execute the requested edition feature.
        /// </summary>
        public void Enforce(LicenseEnforcementKind enforcementKind)
        {
            // Do nothing
        }

        /// <summary>
        /// Verify that the user has permission to execute the requested edition feature.
        /// </summary>
        public void EnforceWithDialog(LicenseEnforcementKind enforcementKind, IWin32Window owner)
        {
            // Do nothing
        }

        /// <summary>
        /// Compliance results for the given feature
        /// </summary>
        public IEnumerable<Result2<ComplianceStatus>> GetRestrictions(EditionFeature feature, LicenseEnforcementKind enforcementKind)
        {
            return new List<Result2<ComplianceStatus>>
            {
                ResultFactory.SuccessWithMessage(ComplianceStatus.Compliant, string.Empty),
            };
        }

        /// <summary>
        /// Get the dashboard content, if any
        /// </summary>
        public ShipmentLimitBar GetDashboardContent() => null;

        /// <summary>
        /// Link the given USPS account
        /// </summary>
        public void LinkUspsAccount(UspsAccountEntity uspsAccount)
        {
        }

        /// <summary>
        /// Apply the shipment policies for the given shipment type
        /// </summary>
        public void ApplyShipmentRule(ShipmentTypeCode shipmentType, object target) =>
            PolicyCollection.GetInstance().ApplyPolicies(shipmentType, target);
    }
}
