/*
 * After a batch of Endicia or USPS shipments is processed, shows the GlobalPost label notification
 * at most once, for the first shipment that qualifies. A shipment qualifies when it is processed,
 * has postal data, and either is a GlobalPost shipment or uses a GlobalPost service its USPS
 * account has availability for. GlobalPost shipments include GAP labels, which only count after a
 * fixed date unless an internal override is enabled. Endicia shipments only count when the account
 * is not a reseller. Account lookups go through the injected repositories for each shipment
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Shows the GlobalPost label notification after postal shipments are processed
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentBatchUpdater), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(IShipmentBatchUpdater), ShipmentTypeCode.Usps)]
    public class PostalShipmentProcessor : IShipmentBatchUpdater
    {
        private readonly IGlobalPostLabelNotification globalPostLabelNotification;
        private readonly TimeProviderBase dateTimeProvider;
        private readonly IAccountRepository<IEndiciaAccountEntity> endiciaAccountLookup;
        private readonly IAccountRepository<IUspsAccountEntity> uspsAccountLookup;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalShipmentProcessor(IGlobalPostLabelNotification globalPostLabelNotification,
            TimeProviderBase dateTimeProvider,
            IAccountRepository<IEndiciaAccountEntity> endiciaAccountLookup,
            IAccountRepository<IUspsAccountEntity> uspsAccountLookup)
        {
            this.globalPostLabelNotification = globalPostLabelNotification;
            this.dateTimeProvider = dateTimeProvider;
            this.endiciaAccountLookup = endiciaAccountLookup;
            this.uspsAccountLookup = uspsAccountLookup;
        }

        /// <summary>
        /// Show the notification for the first processed shipment that needs it
        /// </summary>
        public void UpdateShipments(IEnumerable<IShipmentEntity> processedShipments)
        {
            // FirstOrDefault stops at the first match, so only the earliest qualifying shipment in
            // the batch triggers the notification.
            IShipmentEntity shipmentEntity = processedShipments.FirstOrDefault(ShouldNotify);

            if (shipmentEntity != null)
            {
                globalPostLabelNotification.Show(shipmentEntity);
            }
        }

        /// <summary>
        /// Should the notification be shown for the given shipment
        /// </summary>
        private bool ShouldNotify(IShipmentEntity shipment)
        {
            // Unprocessed shipments and those without postal data never trigger the notification.
            if (!shipment.Processed || shipment.Postal == null)
            {
                return false;
            }

            // The GlobalPost shipment check runs first; the account availability check is only
            // reached when it is false.
            return IsGlobalPostShipment(shipment) || IsGlobalPostAvailableService(shipment);
        }

        /// <summary>
        /// Is the shipment's service one that the USPS account has GlobalPost availability for
        /// </summary>
        private bool IsGlobalPostAvailableService(IShipmentEntity shipment)
        {
            // Only shipments with USPS-specific data go on to the account availability check.
            if (shipment.Postal?.Usps == null)
            {
                return false;
            }

            // The USPS account is looked up once when the check is built and then reused for all
            // three service comparisons below.
            Func<PostalServiceType, GlobalPostServiceAvailability, bool> isAvailable =
                GetAvailabilityCheck(shipment, uspsAccountLookup.GetAccount);

            // Each pair ties a service to an availability flag; a GlobalPostStandardIntl shipment
            // whose account has the GlobalPostStandard flag returns true, while the same service
            // without that flag returns false.
            return isAvailable(PostalServiceType.GlobalPostEconomyIntl, GlobalPostServiceAvailability.GlobalPostEconomy) ||
                isAvailable(PostalServiceType.GlobalPostSmartSaverEconomyIntl, GlobalPostServiceAvailability.SmartSaverEconomy) ||
                isAvailable(PostalServiceType.GlobalPostStandardIntl, GlobalPostServiceAvailability.GlobalPostStandard);
        }

        /// <summary>
        /// Build a check of the shipment's service against the account's availability
        /// </summary>
        private static Func<PostalServiceType, GlobalPostServiceAvailability, bool> GetAvailabilityCheck(
            IShipmentEntity shipment, Func<IShipmentEntity, IUspsAccountEntity> getAccount)
        {
            IUspsAccountEntity account = getAccount(shipment);
            if (account == null)
            {
                // Without an account, every availability check returns false.
                return (service, availability) => false;
            }

            // The stored numeric availability is cast to the flags enum so HasFlag can test
            // whether the account has the requested flag set.
            GlobalPostServiceAvailability accountAvailability = (GlobalPostServiceAvailability) account.GlobalPostAvailability;
            return (service, availability) => shipment.Postal.Service == (int) service && accountAvailability.HasFlag(availability);
        }

        /// <summary>
        /// Is the shipment a GlobalPost shipment
        /// </summary>
        private bool IsGlobalPostShipment(IShipmentEntity shipment)
        {
            // Either a GAP label or a GlobalPost service type is enough to count as a GlobalPost
            // shipment.
            bool isGlobalPost = IsGapLabel(shipment.Postal) || PostalUtility.IsGlobalPost((PostalServiceType) shipment.Postal.Service);

            if (shipment.ShipmentTypeCode == ShipmentTypeCode.Endicia)
            {
                // A missing Endicia account makes the lookup yield null, which is not equal to 0,
                // so it counts as a reseller and suppresses the notification; other shipment types
                // skip the reseller test.
                return !IsEndiciaReseller(shipment) && isGlobalPost;
            }

            return isGlobalPost;
        }

        /// <summary>
        /// Is the shipment's Endicia account a reseller account
        /// </summary>
        private bool IsEndiciaReseller(IShipmentEntity shipment) =>
            endiciaAccountLookup.GetAccount(shipment)?.EndiciaReseller != 0;

        /// <summary>
        /// Is the postal shipment a GAP label
        /// </summary>
        private bool IsGapLabel(IPostalShipmentEntity postalShipment)
        {
            // Before the fixed date, GAP labels are not treated as GlobalPost unless the internal
            // override is enabled.
            if (dateTimeProvider.LocalNow < new DateTime(2018, 1, 21) && !InternalOverride.IsEnabled())
            {
                return false;
            }

            return PostalUtility.IsGapLabel(postalShipment);
        }
    }
}
