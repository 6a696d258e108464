using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Rates DHL Express shipments of accounts not connected through DalvaVel: through Stamps, with the USPS account the
    /// DHL Express account is linked to. Each rate comes back as the envelope, package or box service of its packaging.
    /// </summary>
    [ComponentRegistration(Service = typeof(DhlLegacyRatingService))]
    public class DhlExpressStampsRater : UspsApiClient, DhlLegacyRatingService
    {
        private static readonly Dictionary<DhlExpressServiceType, PackageTypeV11> packageTypes = new Dictionary<DhlExpressServiceType, PackageTypeV11>
        {
            { DhlExpressServiceType.Envelope, PackageTypeV11.FlatRateEnvelope },
            { DhlExpressServiceType.Package, PackageTypeV11.Package },
            { DhlExpressServiceType.Box, PackageTypeV11.SmallFlatRateBox }
        };

        private readonly DhlAccountService accountService;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressStampsRater(ILifetimeScope lifetimeScope, DhlAccountService accountService) : base(lifetimeScope, UspsResellerType.None)
        {
            this.accountService = accountService;
        }

        /// <summary>
        /// Get the DHL Express rates of the shipment from the USPS account its DHL Express account is linked to
        /// </summary>
        RateResult DhlLegacyRatingService.GetRates(ShipmentEntity shipment)
        {
            string uspsAccountId = accountService.GetAccountForShipment(shipment)?.UspsAccountId;
            UspsAccountEntity account = UspsAccountRepository.GetAllAccounts().FirstOrDefault(a => a.UspsAccountID.ToString() == uspsAccountId);
            if (account == null)
            {
                throw new ShippingException("Please select a DHL Express account linked to a USPS account.");
            }

            return new RateResult(ExecuteWithErrorHandling(() => GetRates(shipment, account, Carrier.DHLExpress), account)
                .Where(rate => packageTypes.ContainsValue(rate.PackageType))
                .Select(rate =>
                {
                    DhlExpressServiceType service = packageTypes.First(x => x.Value == rate.PackageType).Key;
                    return new RateItem(EnumDescriptions.GetDescription(service), PostalCarrierSupport.FormatDeliveryDays(rate.DeliverDays, rate.DeliveryDate),
                        rate.Amount, EnumDescriptions.GetApiValue(service)) { ShipmentType = ShipmentTypeCode.DhlExpress };
                })) { Carrier = ShipmentTypeCode.DhlExpress };
        }

        /// <summary>
        /// The rate request of the shipment's DHL Express part: its addresses, weight and the packaging of its service
        /// </summary>
        protected override RateV50 CreateRate(ShipmentEntity shipment, UspsAccountEntity account) => new RateV50
        {
            From = CreateRateAddress(shipment.OriginPerson),
            To = CreateRateAddress(shipment.ShipPerson),
            WeightLb = shipment.TotalWeight,
            PackageType = packageTypes.TryGetValue((DhlExpressServiceType) shipment.DhlExpress.Service, out PackageTypeV11 packageType) ? packageType : PackageTypeV11.Package,
            ShipDate = shipment.ShipDate,
            DeclaredValue = shipment.CustomsValue
        };
    }
}
