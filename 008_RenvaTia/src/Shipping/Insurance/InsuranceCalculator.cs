/*
 * Prices insurance for shipments and checks that a shipment may use this insurance. The public
 * entry points work out an insured value, add up the insured package values, and check a shipment
 * before use, which includes a one-time terms agreement saved to shipping settings.
 * CalculateInsuranceRate checks the value cap and the destination country first. It then fills a
 * ShipmentInsuranceResult with a per-100-dollar cost chosen by shipment type and, when enabled, a
 * carrier cost taken from the rate tables. Rates come from a JSON request made by
 * RefreshRatesAsync, and the country list is read from a cached XML file that is downloaded when
 * it is missing or cannot be parsed; the country list is the only static state guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Net;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using log4net;
using RestSharp;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Insurance.RatesModel;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.DalvaVel;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// RenvaTiaInsurance helper methods
    /// </summary>
    public static class InsuranceCalculator
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(InsuranceCalculator));
        /// <summary>
        /// The cached country rules file is kept in the common shared folder, so every user of the
        /// machine reads the same copy.
        /// </summary>
        private static readonly string filePath = Path.Combine(AppDataPaths.GetCommonSharedFolder(), "renvatia.insurance.xml");
        /// <summary>
        /// Holds the country entries read from the rules file. It is also the lock object for
        /// reading and loading them, and IsUninsurable treats an empty list as "coverage unknown".
        /// </summary>
        private static readonly List<string> insuranceRuleList = new List<string>();
        private const int renvaTiaInsuredSource = 1;
        private const int renvaTiaPennyOneSource = 1;
        /// <summary>
        /// Set by Configure and compared against 1 in CalculateInsuranceRate; any other value skips
        /// cost calculation and reports that the shipment is not insured here.
        /// </summary>
        private static int insuredSource = 1;
        /// <summary>
        /// Compared against 1 in CalculateInsuranceRate to decide whether the carrier's own cost is
        /// also calculated.
        /// </summary>
        private static int insuredSourcePennyOne = 1;
        /// <summary>
        /// Stays true until RefreshRatesAsync deserializes a non-empty response. While it is true,
        /// each rate calculation starts another background refresh.
        /// </summary>
        private static bool firstInsuranceCosting = true;
        /// <summary>
        /// Starts as an empty InsuranceRates, so costs computed before the first successful refresh
        /// read whatever defaults that type has; RefreshRatesAsync replaces the whole object.
        /// </summary>
        private static InsuranceRates InsuranceRates = new InsuranceRates();

        /// <summary>
        /// The insurance rules value.
        /// </summary>
        public static string GetVersionAttributeName()
        {
            return "https://insurance.example/insurance-rules";
        }

        /// <summary>
        /// URL to fetch Shpping RatesModel
        /// </summary>
        public static string GetRatesUrl()
        {
            return "https://insurance.example/1.0/shipping-rates";
        }

        /// <summary>
        /// The current insurance rates.
        /// </summary>
        private static InsuranceRates Rates
        {
            // Every cost lookup reads through this property, so one assignment in
            // RefreshRatesAsync swaps in all rate tables at once.
            get { return InsuranceRates; }
            set { InsuranceRates = value; }
        }

        /// <summary>
        /// Update insured value settings
        /// </summary>
        public static void Configure(int source, int penny1Source, int carrierInsurance, int thirdPartyInsurance)
        {
            // Both source settings are stored before the rules load, so they take effect even if
            // loading throws.
            insuredSource = source;
            insuredSourcePennyOne = penny1Source;
            // carrierInsurance is passed as the expected "version" attribute of the rules file; a
            // mismatch makes LoadInsuranceRules delete and download the file again.
            LoadInsuranceRules(carrierInsurance);
        }

        /// <summary>
        /// Gets the insured value for the given shipment.
        /// </summary>
        public static decimal GetDefaultInsuranceValue(ShipmentEntity shipment)
        {
            // Uses the item subtotal with a zero fallback, so the fallback only matters if the
            // source switch reaches its default branch.
            return CalculateInsuranceValue(shipment, InsuranceValueSource.ItemSubtotal, 0m);
        }

        /// <summary>
        /// Gets the insured value for the given shipment using the specified insured source.
        /// </summary>
        public static decimal CalculateInsuranceValue(ShipmentEntity shipment, InsuranceValueSource insuredSource, decimal? defaultValue)
        {
            // OrderTotal and ItemSubtotal differ only in the boolean passed to the order total
            // calculator (true and false). OtherAmount and any unknown source return the supplied
            // default, or 0 when it is null.
            switch (insuredSource)
            {
                case InsuranceValueSource.OrderTotal:
                    return OrderTotalCalculator.CalculateOrderTotal(shipment.Order, true);
                case InsuranceValueSource.ItemSubtotal:
                    return OrderTotalCalculator.CalculateOrderTotal(shipment.Order, false);
                case InsuranceValueSource.OtherAmount:
                default:
                    return defaultValue == null ? 0 : defaultValue.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Gets the total amount of insured value for the shipment.
        /// </summary>
        public static decimal CalculateInsuranceTotal(ShipmentEntity shipment)
        {
            // Package adapters are taken from the shipment type, and GetPackageCount bounds the
            // index. Only packages that are insured, use this provider and have a positive value
            // are added; with none, the result is 0.
            ShipmentType2 service = ShipmentTypeManager.CreateForShipment(shipment);

            List<CarrierServiceOption> packages = service.GetPackageAdapters(shipment).ToList();

            return Enumerable.Range(0, service.GetPackageCount(shipment))
                .Select(index => packages[index].InsuranceChoice)
                .Where(insuranceInfo => insuranceInfo.Insured && insuranceInfo.InsuranceProvider == InsuranceProvider.RenvaTia && insuranceInfo.InsuranceValue > 0)
                .Select(insuranceInfo => insuranceInfo.InsuranceValue)
                .DefaultIfEmpty(0).Sum();
        }

        /// <summary>
        /// Ensures RenvaTia Insurance can be used for the given shipment, prompting the user to agree to the
        /// insurance terms if that has not been done yet.
        /// </summary>
        [NDependIgnoreLongMethod]
        public static async Task EnsureInsurancePolicyAsync(ShipmentEntity shipment, IAsyncMessageHelper messageHelper)
        {
            // The store is looked up before the insurance flag is checked, so a shipment whose
            // store cannot be found throws even when it is not insured here.
            StoreEntity store = StoreLookup.GetStore(shipment.Order.StoreID);

            if (store == null)
            {
                throw new ShippingException("An error occurred while processing this request.");
            }

            ShipmentType2 service = ShipmentTypeManager.CreateForShipment(shipment);

            // Shipments that are not insured, or are insured by another provider, need no checks
            // or agreement, so the method returns without prompting.
            if (!shipment.Insurance || shipment.InsuranceProvider != (int) InsuranceProvider.RenvaTia)
            {
                return;
            }

            // Only packages marked insured are kept; the count and cap checks below apply to this
            // list alone.
            List<CarrierServiceOption> packages = service.GetPackageAdapters(shipment).ToList();
            List<IInsuranceSettings> insuredPackages = Enumerable.Range(0, service.GetPackageCount(shipment))
                .Select(index => packages[index].InsuranceChoice)
                .Where(x => x.Insured)
                .ToList();

            // The scope is disposed right after the trial check, so the resolved license service
            // is not used past this block.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // Stores whose license is still in an active trial are refused.
                if (lifetimeScope.Resolve<LicenseService>().GetStoreLicense(store).TrialDetails.IsActive())
                {
                    throw new ShippingException("An error occurred while processing this request.");
                }
            }

            LicenseValidator validator = new LicenseValidator(store.License);
            if (!validator.HasStoreType)
            {
                throw new InvalidOperationException("An error occurred while processing this request.");
            }

            // IsUninsurable loads the rules first and throws its own ShippingException when the
            // country list is empty, so this check can fail before the country is compared.
            if (IsUninsurable(shipment.ShipCountryCode))
            {
                throw new ShippingException("An error occurred while processing this request." + CountryCodeHelper.GetCountryName(shipment.ShipCountryCode));
            }

            // Only one insured package may carry a positive value. For example, two packages at 50
            // and 80 fail, while 50 and 0 pass.
            if (insuredPackages.Count(x => x.InsuranceValue > 0) > 1)
            {
                throw new ShippingException("An error occurred while processing this request.");
            }

            // Each package value must be at most 5000; exactly 5000 passes.
            if (insuredPackages.Any(x => x.InsuranceValue > 5000))
            {
                throw new ShippingException("An error occurred while processing this request.");
            }

            // If the user hasnt agreed to insurance terms, prompt them to do that.
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            // An empty or whitespace policy means terms were never accepted. Once saved, later
            // calls skip the dialog.
            if (string.IsNullOrWhiteSpace(settings.InsurancePolicy))
            {
                // ConfigureAwait(true) resumes on the captured context, so the code after the
                // dialog runs where the dialog was shown. Any result other than OK aborts with an
                // exception.
                if (await messageHelper.ShowFormDialog(() => new InsuranceAgreementForm()).ConfigureAwait(true) != DialogResult.OK)
                {
                    throw new ShippingException("An error occurred while processing this request.");
                }

                // The license XML for the store and a UTC timestamp record the agreement, and both
                // are saved together in one settings write.
                settings.InsurancePolicy = InsurancePolicyProvider.GetLicenseXml(store);
                settings.InsuranceLastAgreed = DateTime.UtcNow;

                ShippingSettingsManager.Save(settings);
            }
        }

        /// <summary>
        /// Downloads the current insurance rates
        /// </summary>
        public static async Task RefreshRatesAsync()
        {
            log.Info("Refreshing insurance rates.");
            Stopwatch stopwatch = Stopwatch.StartNew();

            // Every failure is logged and swallowed. Callers never see an exception, and the old
            // Rates stay in place.
            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    WarehouseApiClient client = scope.Resolve<WarehouseApiClient>();
                    RestRequest request = new RestRequest("insurance-rules", Method.GET);

                    // ConfigureAwait(false) means the Rates assignment below may run on a
                    // thread-pool thread.
                    Result2<IRestResponse> response = await client.ExecuteRequest(request, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "insureShip"))
                        .ConfigureAwait(false);

                    // Rates are replaced, and the first-costing flag cleared, only when the
                    // request succeeded and the body has non-whitespace content. Otherwise the
                    // failure is logged and the flag stays set.
                    if (response.Success && response.Value?.Content != null && !StringUtility.IsNullOrWhiteSpace(response.Value.Content))
                    {
                        Rates = OrderSourceNoteHelper.DeserializeJson<InsuranceRates>(response.Value.Content);
                        firstInsuranceCosting = false;
                        log.Info("LoadInsuranceRules called.");
                    }
                    else
                    {
                        log.Error("Failed retrieving InsuranceRates");
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed in loading Insurance rules", ex);
            }

            // The stopwatch is stopped and logged whether the refresh succeeded, failed or threw.
            stopwatch.Stop();
            log.Info(string.Format("RenvaTia Insurance Carrier Rates API Request Complete: {0}ms", stopwatch.ElapsedMilliseconds));
        }

        /// <summary>
        /// Get the insurance cost info for the image
        /// </summary>
        public static ShipmentInsuranceResult CalculateInsuranceRate(ShipmentEntity shipment, decimal insuranceValue)
        {
            ShipmentInsuranceResult insuranceCost = new ShipmentInsuranceResult();
            // The refresh is started without waiting, so this call still prices with the rates
            // already held, and repeated calls before a success start more refreshes.
            if (firstInsuranceCosting)
            {
                log.Warn("LoadInsuranceRules was not loaded on startup trying async reload.");
                Task.Factory.StartNew<Task>(RefreshRatesAsync);
            }

            // Values above 5000 return only a message; no costs are set. This matches the cap
            // enforced in EnsureInsurancePolicyAsync.
            if (insuranceValue > 5000)
            {
                insuranceCost.InfoMessage = InsuranceMessages.WillNotInsureOver5000;
                return insuranceCost;
            }

            // Country and address checks use the shipment returned by the shipment type manager's
            // override lookup rather than the one passed in.
            ShipmentEntity shipmentEntity = GetFreshestDataForAddressCheck(shipment);

            try
            {
                // An uninsurable country returns with a message naming the country. If the country
                // list could not be loaded, the exception is logged and pricing continues as if
                // the country were allowed.
                if (IsUninsurable(shipmentEntity.ShipCountryCode))
                {
                    insuranceCost.InfoMessage = InsuranceMessages.InsureNonDomesticCurrency + CountryCodeHelper.GetCountryName(shipmentEntity.ShipCountryCode);
                    return insuranceCost;
                }
            }
            catch (ShippingException ex)
            {
                log.WarnFormat(InsuranceMessages.UnableToVerifyServiceFullSupport, ex);
            }

            // The per-100 cost is always computed first, and the carrier cost is added only when
            // the penny-one source setting is also 1.
            if (1 == insuredSource)
            {
                CalculateInsuranceCostBySource(insuranceCost, shipmentEntity, insuranceValue);

                if (1 == insuredSourcePennyOne)
                {
                    CalculatePennyOneInsuranceCost(insuranceCost, shipmentEntity, insuranceValue);
                }
                else
                {
                    insuranceCost.InfoMessage = InsuranceMessages.PennyOneNotEnabled;
                }
            }
            else
            {
                insuranceCost.InfoMessage = InsuranceMessages.NotInsuredByRenvaTia;
            }

            return insuranceCost;
        }

        /// <summary>
        /// Gets the freshest data for the shipment.
        /// </summary>
        private static ShipmentEntity GetFreshestDataForAddressCheck(ShipmentEntity shipment) =>
            ShipmentTypeManager2.GetOverriddenShipment(shipment);

        /// <summary>
        /// Returns boolean stating whether or not a country is supported by RenvaTia Insurance
        /// </summary>
        private static bool IsUninsurable(string countryCode)
        {
            // Reloads the rules on every call without a version, which reads the cached file and
            // downloads it only when it is missing or cannot be parsed.
            LoadInsuranceRules(null);

            lock (insuranceRuleList)
            {
                if (insuranceRuleList.Count == 0)
                {
                    // An empty list means the rules could not be read, so the check refuses to
                    // guess and throws.
                    throw new ShippingException(InsuranceMessages.UnableToDetermineInsuranceDestinationCoverage);
                }

                // Both sides go through CountryCodeHelper.GetCountryCode, so list entries and the
                // shipment's code are compared in the same normalized form.
                return insuranceRuleList.Any(s => CountryCodeHelper.GetCountryCode(s) == CountryCodeHelper.GetCountryCode(countryCode));
            }
        }

        /// <summary>
        /// Calcualte insurance cost by source
        /// </summary>
        private static void CalculateInsuranceCostBySource(ShipmentInsuranceResult insuranceCost, ShipmentEntity shipment, decimal insuranceValue)
        {
            // costableValue starts as the full insured value and is reduced by 100 only for the
            // listed non-postal carriers when penny-one is off.
            decimal costableValue = insuranceValue;
            ShipmentTypeCode shipmentType = (ShipmentTypeCode) shipment.ShipmentType;
            decimal perInsuredCost;

            switch (shipmentType)
            {
                case ShipmentTypeCode.Amazon:
                    // Amazon shipments are priced entirely by CalculateAmazonSfpCost, which does
                    // not set RenvaTiaRatePer100.
                    CalculateAmazonSfpCost(shipmentType, insuranceCost, shipment, insuranceValue);

                    return;

                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                case ShipmentTypeCode.FedEx:
                case ShipmentTypeCode.OnTrac:
                case ShipmentTypeCode.iParcel:
                case ShipmentTypeCode.DhlExpress:
                    // The penny-one choice is read from the first package only.
                    bool? enablePennyOne = ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment).First().InsuranceChoice.InsurancePennyOne;
                    if (!enablePennyOne.Value)
                    {
                        // With penny-one off, the carrier is taken to cover the first 100, so only
                        // the excess is priced. For example, a value of 250 becomes 150, which is
                        // 2 buckets.
                        insuranceCost.CarrierCoversFirst100 = true;

                        string carrierName = EnumDescriptions.GetDescription(shipmentType);
                        insuranceCost.InfoMessage = string.Format(InsuranceMessages.RenvaTiaInsuranceChargeMininum, carrierName);

                        // Values from 0.01 to 100 are covered by the carrier alone, so the method
                        // returns with only the minimum-charge message and no cost.
                        if (insuranceValue > 0 && insuranceValue <= 100)
                        {
                            insuranceCost.InfoMessage = string.Format(InsuranceMessages.RenvaTiaInsuranceChargeMininum, carrierName);

                            return;
                        }

                        costableValue = Math.Max(insuranceValue - 100, 0);
                    }

                    // iParcel has its own per-100 rate; the other carriers in this group use the
                    // FedEx/UPS domestic or international rate.
                    perInsuredCost = shipmentType == ShipmentTypeCode.iParcel ? Rates.RenvatiaRates.iParcelCost : GetFedExUpsCost(shipment);
                    break;

                case ShipmentTypeCode.Endicia:
                case ShipmentTypeCode.PostalWebTools:
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.Express1Usps:
                case ShipmentTypeCode.Usps:
                    perInsuredCost = GetUspsCost(shipment);
                    break;

                default:
                    perInsuredCost = GetDirectCost(shipment);
                    break;
            }

            // A zero or negative value (for example an input of 0) clears the cost and reports
            // that penny-one was not processed.
            if (costableValue <= decimal.Zero)
            {
                insuranceCost.RenvaTiaCost = null;
                insuranceCost.InfoMessage = InsuranceMessages.PennyOneNotProcessed;

                return;
            }

            // Each started 100 counts as a full bucket. For example, 150 becomes ceiling(1.5) = 2
            // buckets, which costs 2 times the per-100 rate.
            int insuredBuckets = (int) Math.Ceiling(costableValue / 100);

            insuranceCost.RenvaTiaCost = insuredBuckets * perInsuredCost;
            insuranceCost.RenvaTiaRatePer100 = perInsuredCost;
        }

        /// <summary>
        /// Calculate the cost of amazon insurance per 100 dollars
        /// </summary>
        private static void CalculateAmazonSfpCost(ShipmentTypeCode shipmentType, ShipmentInsuranceResult insuranceCost, ShipmentEntity shipment, decimal insuranceValue)
        {
            decimal costableValue;
            decimal perInsuredCost;
            // Throws if called with any shipment type other than Amazon.
            if (shipmentType != ShipmentTypeCode.Amazon)
            {
                throw new ShippingException(InsuranceMessages.UnableToDetermineAmazonProvider);
            }

            costableValue = insuranceValue;

            // Without a carrier name on the Amazon shipment, the result is left exactly as it came
            // in.
            if (string.IsNullOrEmpty(shipment.AmazonSFP?.CarrierName))
            {
                return;
            }

            insuranceCost.CarrierCoversFirst100 = false;

            // USPS and the "other" abbreviation are priced on the full value with USPS rates; all
            // other carriers have the first 100 taken off.
            if (shipment.AmazonSFP.CarrierName == InsuranceMessages.USPS || shipment.AmazonSFP.CarrierName == InsuranceMessages.OtherAbbrev)
            {
                perInsuredCost = GetUspsCost(shipment);
            }
            else
            {
                // Carrier-covered values up to 100 get only a typical-cost message.
                if (insuranceValue > 0 && insuranceValue <= 100)
                {
                    insuranceCost.InfoMessage = InsuranceMessages.RenvaTiaInsuranceApproximateCostTypical;

                    return;
                }

                costableValue = Math.Max(insuranceValue - 100, 0);
                perInsuredCost = GetFedExUpsCost(shipment);
            }

            if (costableValue <= decimal.Zero)
            {
                insuranceCost.RenvaTiaCost = null;
                insuranceCost.InfoMessage = InsuranceMessages.PennyOneNotApplication;

                return;
            }

            // This uses the same bucket rounding as CalculateInsuranceCostBySource. For example,
            // 320 minus 100 leaves 220, which is 3 buckets at the FedEx/UPS rate.
            int insuredBuckets = (int) Math.Ceiling(costableValue / 100);

            insuranceCost.RenvaTiaCost = insuredBuckets * perInsuredCost;
        }

        /// <summary>
        /// Gets USPS pricing depending on domestic or international type.
        /// </summary>
        private static decimal GetUspsCost(ShipmentEntity shipment)
        {
            // The domestic check is made on the shipment's ship person, not on the country code
            // used for the coverage check.
            if (PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
            {
                return Rates.RenvatiaRates.UspsDomesticCost;
            }

            return Rates.RenvatiaRates.UspsInternationalCost;
        }

        /// <summary>
        /// Gets UPS FedEx pricing depending on domestic or international type.
        /// </summary>
        private static decimal GetFedExUpsCost(ShipmentEntity shipment)
        {
            if (PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
            {
                return Rates.RenvatiaRates.FedExUpsDomesticCost;
            }

            return Rates.RenvatiaRates.FedExUpsInternationalCost;
        }

        /// <summary>
        /// Gets other carrier pricing depending on domestic or international type.
        /// </summary>
        private static decimal GetDirectCost(ShipmentEntity shipment)
        {
            if (PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
            {
                return Rates.RenvatiaRates.OtherDomesticCost;
            }

            return Rates.RenvatiaRates.OtherInternationalCost;
        }

        /// <summary>
        /// Calculate the cost of pennyone
        /// </summary>
        private static void CalculatePennyOneInsuranceCost(ShipmentInsuranceResult insuranceCost, ShipmentEntity shipment, decimal insuranceValue)
        {
            ShipmentTypeCode shipmentType = (ShipmentTypeCode) shipment.ShipmentType;

            // Only UPS, FedEx, OnTrac and the postal types get a carrier cost. iParcel, DHL
            // Express, Amazon and any other type get null.
            switch (shipmentType)
            {
                case ShipmentTypeCode.UpsOnLineTools:
                case ShipmentTypeCode.UpsWorldShip:
                case ShipmentTypeCode.FedEx:
                    insuranceCost.CarrierCost = CalculatePennyOneInsurance(insuranceValue);
                    break;
                case ShipmentTypeCode.OnTrac:
                    insuranceCost.CarrierCost = CalculateOnTracPennyOneCost(insuranceValue);
                    break;
                case ShipmentTypeCode.PostalWebTools:
                case ShipmentTypeCode.Express1Endicia:
                case ShipmentTypeCode.Express1Usps:
                    insuranceCost.CarrierCost = CalculateUspsPennyOneCost(insuranceValue, PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson), (PostalServiceType) shipment.Postal.Service);
                    break;
                case ShipmentTypeCode.Endicia:
                    // When Endicia's own insurance is active, no carrier cost is reported.
                    if (EndiciaInsuranceCheck.IsInsuranceActive())
                    {
                        insuranceCost.CarrierCost = null;
                        break;
                    }

                    insuranceCost.CarrierCost = CalculateUspsPennyOneCost(insuranceValue, PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson), (PostalServiceType) shipment.Postal.Service);
                    break;
                case ShipmentTypeCode.Usps:
                    // When the Stamps insurance provider is in use, the carrier cost is null
                    // instead of the USPS table value.
                    insuranceCost.CarrierCost = UspsInsuranceCheck.IsStampsInsuranceProvider() ? (decimal?) null : CalculateUspsPennyOneCost(insuranceValue, PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson), (PostalServiceType) shipment.Postal.Service);
                    break;
                case ShipmentTypeCode.Amazon:
                default:
                    insuranceCost.CarrierCost = null;
                    break;
            }
        }

        /// <summary>
        /// Calcluate Pennyone if not within the penny backet 0 - 100 dollars.
        /// </summary>
        private static decimal CalculatePennyOneInsurance(decimal insuranceValue)
        {
            // Values up to 100 cost nothing from the carrier.
            if (insuranceValue <= 100)
            {
                return decimal.Zero;
            }

            // For example, a value of 250 gives ceiling(2.5) = 3 buckets. The result is the larger
            // of the minimum cost and 3 times the per-100 rate.
            int insuredBuckets = (int) Math.Ceiling(insuranceValue / 100);

            return Math.Max(Rates.CarrierRates.FedExUpsMinimumCost, (insuredBuckets * Rates.CarrierRates.FedExUpsRatePer100));
        }

        /// <summary>
        /// Calculate the OnTrac pennyone cost
        /// </summary>
        private static decimal CalculateOnTracPennyOneCost(decimal insuranceValue)
        {
            // Values below 101 are free, so fractional values between 100 and 101 also cost
            // nothing.
            if (insuranceValue < 101)
            {
                return decimal.Zero;
            }

            // Buckets start at 101. For example, 101 gives 1 bucket, 200.5 gives floor(0.995) + 1
            // = 1, and 201 gives 2. The minimum cost still applies.
            int insuredBuckets = (int) Math.Floor((insuranceValue - 101) / 100) + 1;

            return Math.Max(Rates.CarrierRates.OnTracMinimumCost, insuredBuckets * Rates.CarrierRates.OnTracRatePer100);
        }

        /// <summary>
        /// Calculate the USPS pennyone cost
        /// </summary>
        private static decimal? CalculateUspsPennyOneCost(decimal insuranceValue, bool isDomestic, PostalServiceType serviceType)
        {
            // Domestic values pick the first matching tier up to 600, so 50 or less (including
            // zero) costs CostFor50.
            if (isDomestic)
            {
                if (insuranceValue <= 50)
                {
                    return Rates.CarrierRates.Usps.CostFor50;
                }

                if (insuranceValue <= 100)
                {
                    return Rates.CarrierRates.Usps.CostFor100;
                }

                if (insuranceValue <= 200)
                {
                    return Rates.CarrierRates.Usps.CostFor200;
                }

                if (insuranceValue <= 300)
                {
                    return Rates.CarrierRates.Usps.CostFor300;
                }

                if (insuranceValue <= 400)
                {
                    return Rates.CarrierRates.Usps.CostFor400;
                }

                if (insuranceValue <= 500)
                {
                    return Rates.CarrierRates.Usps.CostFor500;
                }

                if (insuranceValue <= 600)
                {
                    return Rates.CarrierRates.Usps.CostFor600;
                }

                // Above 600, each started 100 is added to the 600 tier. For example, 750 gives
                // ceiling(1.5) = 2, which is CostFor600 plus 2 times RatePer100.
                int domesticBuckets = (int) Math.Ceiling((insuranceValue - 600) / 100);

                return Rates.CarrierRates.Usps.CostFor600 + domesticBuckets * Rates.CarrierRates.Usps.RatePer100;
            }

            switch (serviceType)
            {
                case PostalServiceType.InternationalPriority:
                case PostalServiceType.GlobalPostStandardIntl:
                case PostalServiceType.GlobalPostSmartSaverStandardIntl:
                case PostalServiceType.GlobalPostPlus:
                case PostalServiceType.GlobalPostPlusSmartSaver:
                    // For the listed international services, values up to 200 cost nothing.
                    if (insuranceValue <= 200)
                    {
                        return decimal.Zero;
                    }

                    // Buckets count from 300. For example, 450 gives ceiling(1.5) = 2, which is
                    // InternationalCostFor300 plus 2 times the international rate, and 250 gives
                    // ceiling(-0.5) = 0, which is InternationalCostFor300 alone.
                    int internationalBuckets = (int) Math.Ceiling((insuranceValue - 300) / 100);

                    return Rates.CarrierRates.Usps.InternationalCostFor300 + internationalBuckets * Rates.CarrierRates.Usps.InternationalRatePer100;

                default:
                    // Other international services have no carrier cost, shown as null.
                    return null;
            }
        }

        /// <summary>
        /// Loads the list of uninsurable countries, downloading the rules file when needed
        /// </summary>
        private static void LoadInsuranceRules(int? version)
        {
            // The lock covers download, parse and append, so concurrent callers do not write the
            // file or the list at the same time.
            lock (insuranceRuleList)
            {
                try
                {
                    // The file is downloaded only when it is missing or is not well-formed XML;
                    // the directory is created first so the download has somewhere to write.
                    if (!IsExistingFile())
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(filePath));

                        using (WebClient client = new WebClient())
                        {
                            client.DownloadFile(GetRatesUrl(), filePath);
                        }
                    }

                    XElement rules = XElement.Parse(File.ReadAllText(filePath));

                    // A null version skips the version check. Otherwise the root "version"
                    // attribute is read as an int, and a mismatch deletes the file and downloads
                    // it again.
                    if (version.HasValue)
                    {
                        int fileVersion = (int) rules.Attribute("version");
                        if (fileVersion != version.Value)
                        {
                            File.Delete(filePath);

                            using (WebClient client = new WebClient())
                            {
                                client.DownloadFile(GetRatesUrl(), filePath);
                            }

                            rules = XElement.Parse(File.ReadAllText(filePath));
                        }
                    }

                    // The text of every Country element at any depth is appended to the shared
                    // list.
                    insuranceRuleList.AddRange(rules.XPathSelectElements("//Country").Select(element => (string) element));
                }
                catch (IOException ex)
                {
                    log.Error("Failed in loading Insurance rules", ex);
                }
                catch (UnauthorizedAccessException ex)
                {
                    log.Error("Failed in loading Insurance rules", ex);
                }
                catch (Exception ex)
                {
                    if (NetworkErrorClassifier.IsNetworkError(ex))
                    {
                        log.Error("Failed in loading Insurance rules", ex);
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Checks the cached file to see if it is already exists and doesn't contain data that is not compatible.
        /// </summary>
        private static bool IsExistingFile()
        {
            // Only XmlException is caught, so I/O errors from reading the file propagate to
            // LoadInsuranceRules' handlers.
            if (!File.Exists(filePath))
            {
                return false;
            }

            try
            {
                // Try fetching the rules out of the existing file.
                XElement.Parse(File.ReadAllText(filePath));
            }
            catch (XmlException ex)
            {
                log.Error(InsuranceMessages.UnableToDetermineInsuranceURL, ex);

                return false;
            }

            return true;
        }
    }
}
