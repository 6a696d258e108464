/*
 * Builds DHL Express rate requests, labels, voids and customs data through the USPS-style web
 * client it inherits from, sending each request under a USPS account linked to the shipment's DHL
 * Express account. Every public operation first calls GetUspsAccount, which looks up the DHL
 * account and then its USPS account, and then hands that account to a base-class call. Rate
 * requests are built in layers: CreateAddressedRate sets the postal codes, CreateBaseRate adds
 * weight, dimensions and contents, and CreateRateRequest adds package type, add-ons and print
 * layout. Returned rates and labels go back through MapCost and the two service/package mappings
 * so that prices and service types show up in DHL terms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Autofac;
using Selteza.Shared.Business;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel;

namespace RenvaTia.Shipping.Carriers.Dhl.API.Stamps
{
    /// <summary>
    /// Web client for the Stamps API for Dhl Express
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class DhlStampsCarrier : UspsApiClientBase, IDhlStampsService
    {
        /// <summary>
        /// Used only to find the USPS account whose AccountId matches the DHL account's
        /// UspsAccountId.
        /// </summary>
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepo;
        /// <summary>
        /// Finds the DHL Express account chosen for a shipment; it is always searched before the
        /// USPS account.
        /// </summary>
        private readonly CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> dhlAccountRepo;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlStampsCarrier(ILifetimeScope lifetimeScope,
            CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepo,
            CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> dhlAccountRepo) :
                base(lifetimeScope, UspsResellerType.None)
        {
            // The base is given UspsResellerType.None, so this client does not work under a
            // reseller.
            this.uspsAccountRepo = uspsAccountRepo;
            this.dhlAccountRepo = dhlAccountRepo;
            log = LogManager.GetLogger(typeof(DhlStampsCarrier));
        }

        /// <summary>
        /// Create a shipment label
        /// </summary>
        public override async Task<ServiceResult<UspsRequest>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            // A new transaction id is written onto the shipment before the request is sent and
            // passed to CreateIndicium, so each call, retries included, sends a different id.
            shipment.DhlExpress.IntegratorTransactionID = Guid.NewGuid();
            // The account is resolved outside the wrapper, so a missing account throws
            // ShippingException directly rather than going through ExceptionWrapperAsync.
            UspsAccountEntity uspsAccount = GetUspsAccount(shipment);

            return await ExceptionWrapperAsync(
                () => CreateIndicium(shipment, uspsAccount, false, shipment.DhlExpress.IntegratorTransactionID.Value, false),
                uspsAccount).ConfigureAwait(false);
        }

        /// <summary>
        /// Cancel the specified Dhl shipment
        /// </summary>
        public override void VoidShipment(ShipmentEntity shipment)
        {
            // StampsTransactionID is set by ApplyIndiciumResult when a label is created; if it is
            // null, the .Value on the next line throws InvalidOperationException.
            UspsAccountEntity account = GetUspsAccount(shipment);
            try
            {
                // The exception filter handles only a SoapException whose message equals the
                // not-found resource text; any other failure reaches the caller.
                CancelIndicium(account, shipment.DhlExpress.StampsTransactionID.Value);
            }
            catch (SoapException ex) when (ex.Message == Resources.TransactionNotFound)
            {
                // The transaction was already canceled, just log it and continue on
                log.Info(Resources.TransactionNotFound, ex);
            }
        }

        /// <summary>
        /// Get rates
        /// </summary>
        public override (IEnumerable<RateItem> rateResults, IEnumerable<Exception> exceptions) GetRates(ShipmentEntity shipment)
        {
            // The account lookup happens before the try, so its ShippingException is never turned
            // into the GlobalMail setup message below.
            UspsAccountEntity uspsAccount = GetUspsAccount(shipment);

            try
            {
                // Rates are requested for the GlobalMail carrier, and only GlobalExpressGuaranteed
                // results are kept. Each result is mapped to a DHL service and then to a RateItem,
                // and Aggregate folds the results into one tuple: a success is appended to
                // rateResults and a failure to exceptions, both starting empty. Example: two kept
                // rates that both map give two RateItems and no exceptions.
                return ExceptionWrapper(() => GetRatesInternal(shipment, uspsAccount, Postal.Usps.WebServices.Carrier.GlobalMail), uspsAccount)
                    .Where(r => r.ServiceType == ServiceType.GlobalExpressGuaranteed)
                    .Select(r => ToDhlExpressService(r).Map(service => MapToRateResult(shipment, r, service)))
                    .Aggregate(
                        (rateResults: Enumerable.Empty<RateItem>(), exceptions: Enumerable.Empty<Exception>()),
                        (accumulate, x) =>
                            x.Match(rateResult => (accumulate.rateResults.Concat(rateResult), accumulate.exceptions),
                                exception => (accumulate.rateResults, accumulate.exceptions.Concat(exception))));
            }
            catch (UspsApiException ex)
            {
                // The message is upper-cased before the search, so only the resource text's casing
                // decides whether it matches.
                if (ex.Message.ToUpperInvariant().Contains(Resources.GlobalMailAccountNotSetup))
                {
                    // The new message is filled with the reseller's friendly name, the account
                    // username and a line break, and the original exception is kept as the inner
                    // exception.
                    throw new UspsException(string.Format(
                        Resources.GlobalMailAccountNotFullySetup,
                        UspsResellerMapper.GetFriendlyName((UspsResellerType) uspsAccount.UspsReseller), uspsAccount.Username, Environment.NewLine), ex);
                }
                // Any other USPS API error is rethrown unchanged, keeping its stack trace.
                throw;
            }
        }

        /// <summary>
        /// Map the rate to a rate result
        /// </summary>
        private RateItem MapToRateResult(ShipmentEntity shipment, RateV50 rate, DhlExpressServiceType service)
        {
            // The name and API value both come from the DHL service enum, while the delivery text
            // and cost come from the USPS rate.
            RateItem result = new RateItem(
                EnumDescriptions.GetDescription(service),
                PostalUtility.GetDeliveryDescription(rate.DeliverDays, rate.DeliveryDate),
                MapCost(shipment, rate),
                EnumDescriptions.GetApiValue(service));

            // The service level comes from the shipment's own type code, but the result is then
            // always labelled as DhlExpress.
            result.SetServiceLevel(EnumHelper.GetServiceLevel((ShipmentTypeCode) shipment.ShipmentType));
            result.ShipmentTypeCode = ShipmentTypeCode.DhlExpress;
            return result;
        }

        /// <summary>
        /// Create the customs request
        /// </summary>
        protected override CustomsV8 CreateCustomsInfo(ShipmentEntity shipment)
        {
            // When customs are not required, null is returned and no customs data is sent with the
            // request.
            if (!CustomsRequirementChecker.IsCustomsRequired(shipment))
            {
                return null;
            }

            CustomsV8 customs = new CustomsV8();

            DalvaVelContentsType contents = (DalvaVelContentsType) shipment.DhlExpress.Contents;
            // GetContent throws UspsException for any contents value outside its five cases, so
            // the request fails before any lines are built.
            customs.ContentType = GetContent(contents);

            List<CustomsLine> lines = new List<CustomsLine>();
            // One customs line is built per customs item, in the same order; with no items the
            // array is empty.
            foreach (ShipmentCustomsItemEntity item in shipment.CustomsItems)
            {
                // The item weight is split into the pounds and ounces that the line needs.
                WeightConverter weight = new WeightConverter(item.Weight);

                CustomsLine line = new CustomsLine();
                // The description is cut to at most 60 characters here and to 20 for the sku, so
                // both fields come from the same text.
                line.Description = item.Description.Left(60);
                line.Quantity = item.Quantity;
                line.Value = item.UnitValue;
                line.WeightLb = (double) weight.TotalPounds;
                line.WeightOz = weight.Ounces;
                line.HSTariffNumber = item.HarmonizedCode;
                line.CountryOfOrigin = item.CountryOfOrigin;
                line.sku = item.Description.Left(20);

                lines.Add(line);
            }

            customs.CustomsLines = lines.ToArray();

            return customs;
        }

        /// <summary>
        /// Get the DHL account associated with this shipment
        /// </summary>
        private UspsAccountEntity GetUspsAccount(ShipmentEntity shipment)
        {
            IDhlExpressAccountEntity account = dhlAccountRepo.LookupAccountForShipment(shipment);

            if (account == null)
            {
                throw new ShippingException(Resources.PleaseSelectDhlExpressAccount);
            }

            // The USPS account is matched by id among those the repository returns; no match gives
            // the same "select account" error as a missing DHL account.
            UspsAccountEntity uspsAccount = uspsAccountRepo.LookupAccounts.FirstOrDefault(x => x.AccountId == account.UspsAccountId);
            if (uspsAccount == null)
            {
                throw new ShippingException(Resources.PleaseSelectDhlExpressAccount);
            }

            return uspsAccount;
        }

        /// <summary>
        /// Gets the ContentType as it relates to the API for DHL accounts
        /// </summary>
        private static ContentTypeV2 GetContent(DalvaVelContentsType contents)
        {
            // Maps five DalvaVel contents types one-to-one onto the API's content types; every
            // other value is rejected.
            switch (contents)
            {
                case DalvaVelContentsType.Merchandise:
                    return ContentTypeV2.Merchandise;
                case DalvaVelContentsType.Documents:
                    return ContentTypeV2.Documents;
                case DalvaVelContentsType.Gift:
                    return ContentTypeV2.Gift;
                case DalvaVelContentsType.ReturnedGoods:
                    return ContentTypeV2.ReturnedGoods;
                case DalvaVelContentsType.Sample:
                    return ContentTypeV2.Sample;
                default:
                    throw new UspsException($"Dhl Express does not support a content type of '{contents}'");
            }
        }

        /// <summary>
        /// Create a rate
        /// </summary>
        protected override RateV50 CreateRateRequest(ShipmentEntity shipment, UspsAccountEntity account, Address to, Address from)
        {
            // The base rate already holds weight, dimensions, contents and a Saturday add-on; this
            // method then sets the package and service and may replace the add-ons.
            RateV50 rate = CreateBaseRate(shipment, account);

            // The DHL service stored on the shipment becomes the package type; a value outside
            // Envelope, Box or Package throws DhlExpressException.
            rate.PackageType = ToPackageType((DhlExpressServiceType) shipment.DhlExpress.Service);
            rate.ServiceType = ServiceType.GlobalExpressGuaranteed;
            // SamplePrintLayout stays in place unless the next check picks a real layout.
            rate.PrintLayout = SamplePrintLayout;

            List<AddOnV21> addOns = new List<AddOnV21>();
            if (shipment.DhlExpress.SaturdayDelivery)
            {
                addOns.Add(new AddOnV21
                {
                    AddOnType = AddOnTypeV21.USASatDelivery,
                });
            }

            if (shipment.DhlExpress.ResidentialDelivery)
            {
                addOns.Add(new AddOnV21
                {
                    AddOnType = AddOnTypeV21.USARetailResidentialDeliveryConfirmation,
                });
            }

            // AddOns is reassigned only when at least one option is chosen, so with neither option
            // set the base rate's add-ons, if any, stay as they are.
            if (addOns.Count > 0)
            {
                rate.AddOns = addOns.ToArray();
            }

            // Domestic or eligible shipments get the 4x6 layout when the postal provider is
            // UspsAllRates and the 8x11 layout otherwise.
            if (PostalUtility.IsDomesticShipment(shipment.ShipStateProvCode) || ShipmentAccessor.GetEligibility(shipment).IsEligible(shipment))
            {
                rate.PrintLayout = PostalUtility.GetPostalProvider(shipment) == PostalServiceLevel.UspsAllRates ? Default4X6PrintLayout : Default8X11PrintLayout;
            }

            if (shipment.ReturnShipment)
            {
                // For return shipments, every "USPS-" in the layout name is replaced by "STAMPS-",
                // whichever layout was chosen above.
                rate.PrintLayout = rate.PrintLayout.Replace("USPS-", "STAMPS-");
            }

            // The addresses passed in replace the postal-code-only addresses set by
            // CreateAddressedRate.
            rate.From = from;
            rate.To = to;

            return rate;
        }

        /// <summary>
        /// Create the base rate with none of the shipment specific bits
        /// </summary>
        protected override RateV50 CreateBaseRate(ShipmentEntity shipment, UspsAccountEntity account)
        {
            RateV50 rate = CreateAddressedRate(shipment, account);

            // When the shipment's total weight is zero or less, a fixed fallback weight is rated
            // instead, and which fallback is used depends on whether best-rate settings are
            // enabled.
            double emptyWeight = BestRateSettings.IsEnabled() ? 0.88 : .1;
            WeightConverter weight = new WeightConverter(shipment.TotalWeight > 0 ? shipment.TotalWeight : emptyWeight);
            rate.WeightLb = (double) weight.TotalPounds;
            rate.WeightOz = weight.Ounces;
            rate.NonMachinable = shipment.DhlExpress.NonMachinable;

            // Only the first package's dimensions are sent, so DhlExpress.Packages must hold at
            // least one entry.
            rate.Length = shipment.DhlExpress.Packages[0].DimsLength;
            rate.Width = shipment.DhlExpress.Packages[0].DimsWidth;
            rate.Height = shipment.DhlExpress.Packages[0].DimsHeight;

            rate.ShipDate = shipment.ShipDate;
            rate.DeclaredValue = shipment.CustomsValue;

            // Content type is sent only when customs are required, and ContentTypeSpecified must
            // be set for the value to be included.
            if (CustomsRequirementChecker.IsCustomsRequired(shipment))
            {
                rate.ContentTypeSpecified = true;
                rate.ContentType = GetContent((DalvaVelContentsType) shipment.DhlExpress.Contents);
            }

            // This sets only the Saturday add-on; residential delivery is added by
            // CreateRateRequest.
            if (shipment.DhlExpress.SaturdayDelivery)
            {
                rate.AddOns = new[]
                {
                    new AddOnV21
                    {
                        AddOnType = AddOnTypeV21.USASatDelivery,
                    }
                };
            }

            return rate;
        }

        /// <summary>
        /// Create a rate with only the origin and destination set
        /// </summary>
        public static RateV50 CreateAddressedRate(ShipmentEntity shipment, UspsAccountEntity account)
        {
            // The account's mailing postal code wins when it is not empty. Example: mailing code
            // 84101 and shipment origin 10001 rates from 84101.
            string postalCode = !string.IsNullOrEmpty(account.MailingPostalCode) ? account.MailingPostalCode : shipment.OriginPostalCode;
            string destinationPostalCode = shipment.ShipPostalCode;
            string destinationCountryCode = shipment.ShipCountryCode();
            string originCountryCode = shipment.OriginCountryCode();

            RateV50 rate = new RateV50
            {
                From = new Address
                {
                    PostalCode = postalCode,
                    Country = originCountryCode
                },
                To = new Address
                {
                    PostalCode = destinationPostalCode,
                    Country = destinationCountryCode
                }
            };

            return rate;
        }

        /// <summary>
        /// Convert to a DhlExpress package from a Rate package
        /// </summary>
        private static Result2<DhlExpressServiceType> ToDhlExpressService(RateV50 rate)
        {
            // Callers filter to GlobalExpressGuaranteed first, so this check only fails when the
            // method is called some other way.
            if (rate.ServiceType != ServiceType.GlobalExpressGuaranteed)
            {
                throw new ShippingException(Resources.UnknownDhlServiceError);
            }

            // This is the reverse of ToPackageType for the same three pairs; any other package
            // type throws instead of returning a failed result.
            switch (rate.PackageType)
            {
                case PackageTypeV11.FlatRateEnvelope:
                    return Result2<DhlExpressServiceType>.FromSuccess(DhlExpressServiceType.Envelope);
                case PackageTypeV11.Package:
                    return Result2<DhlExpressServiceType>.FromSuccess(DhlExpressServiceType.Package);
                case PackageTypeV11.SMFlatRateBox:
                    return Result2<DhlExpressServiceType>.FromSuccess(DhlExpressServiceType.Box);
                default:
                    throw new ShippingException(Resources.UnknownDhlServiceError);
            }
        }

        /// <summary>
        /// Convert to a Rate package from a DhlExpress package
        /// </summary>
        private static PackageTypeV11 ToPackageType(DhlExpressServiceType service)
        {
            // The inverse of the mapping in ToDhlExpressService.
            switch(service)
            {
                case DhlExpressServiceType.Envelope:
                    return PackageTypeV11.FlatRateEnvelope;
                case DhlExpressServiceType.Box:
                    return PackageTypeV11.SMFlatRateBox;
                case DhlExpressServiceType.Package:
                    return PackageTypeV11.Package;
                default:
                    throw new DhlExpressException($"Cannot retrieve rates for unexpected service {service}.");
            }
        }

        /// <summary>
        /// Get the additional reference for Dhl (None)
        /// </summary>
        protected override string GetAdditionalReference(ShipmentEntity shipment)
        {
            // An empty string means no extra reference is attached to DHL requests.
            return string.Empty;
        }

        /// <summary>
        /// Gets the postage mode for Dhl
        /// </summary>
        protected override PostageMode GetPostageMode(ShipmentEntity shipment)
        {
            return PostageMode.RenvaTia;
        }

        /// <summary>
        /// Update the shipment with results
        /// </summary>
        protected override void ApplyIndiciumResult(ShipmentEntity shipment, CreateIndiciumResult labelResult, ThermalLanguage? thermalType)
        {
            // Copies the label response onto the shipment, including the Stamps transaction id
            // that VoidShipment needs later.
            shipment.TrackingNumber = labelResult.TrackingNumber;
            // The cost is worked out the same way as for rates, so the label cost includes the
            // same surcharges and selected add-ons.
            shipment.ShipmentCost = MapCost(shipment, labelResult.Rate);
            shipment.DhlExpress.StampsTransactionID = labelResult.StampsTxID;
            // The effective weight in ounces is turned into pounds. Example: 40 ounces gives 2.5.
            shipment.BilledWeight = labelResult.Rate.EffectiveWeightInOunces / 16.0;
            // Null when no thermal type is given; otherwise the enum's integer value is stored.
            shipment.ActualLabelFormat = (int?) thermalType;
        }

        /// <summary>
        /// Map the cost of a rate
        /// </summary>
        private decimal MapCost(ShipmentEntity shipment, RateV50 rate)
        {
            // Cost is the base amount plus all surcharges plus the prices of the chosen add-ons.
            // Example: amount 50, surcharges 5 and 2, Saturday add-on 10 gives 67.
            decimal cost = rate.Surcharges.Sum(x => x.Amount);

            if (shipment.DhlExpress.SaturdayDelivery)
            {
                // Only add-ons the shipment asked for are counted, so add-ons the rate returns for
                // other options are ignored.
                cost += rate.AddOns.Where(x => x.AddOnType == AddOnTypeV21.USASatDelivery).Sum(x => x.Amount);
            }

            if (shipment.DhlExpress.ResidentialDelivery)
            {
                cost += rate.AddOns.Where(x => x.AddOnType == AddOnTypeV21.USARetailResidentialDeliveryConfirmation).Sum(x => x.Amount);
            }

            return rate.Amount + cost;
        }
    }
}
