using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// A best rate broker that is tied to specific carrier.  Once constructed it can
    /// only return rates for the wrapped shipment type.
    /// </summary>
    public abstract class BestRateProviderBase2<TAccountEntity, TAccountInterface> : BestRateResult
        where TAccountEntity : TAccountInterface
        where TAccountInterface : ICarrierAccount
    {
        readonly string carrierDescription;
        readonly IBestRateStrategy bestRateStrategy;
        private CarrierAccountRepository<TAccountEntity, TAccountInterface> accountRepository;
        private ShipmentType2 shipmentType;
        private Func<ShipmentEntity, ShipmentType2, RateResult> rateCalculator;

        /// <summary>
        /// Gets the insurance provider to use with the given shipping settings
        /// </summary>
        public abstract InsuranceProvider GetInsuranceProvider(IShippingSettingsEntity settings);

        /// <summary>
        /// Checks whether the given rate tag is supported
        /// </summary>
        protected abstract bool IsTagSupported(object tag);

        /// <summary>
        /// Prepares a new shipment for rating
        /// </summary>
        protected abstract void PrepareShipment(ShipmentEntity shipment);

        /// <summary>
        /// Applies the rate tag to the shipment
        /// </summary>
        protected abstract void ApplyRateTag(ShipmentEntity shipment, object tag);

        /// <summary>
        /// Constructor protected to prohibit direct construction of objects of this type
        /// </summary>
        protected BestRateProviderBase2(ShipmentType2 shipmentType, CarrierAccountRepository<TAccountEntity, TAccountInterface> accountRepository, string carrierDescription, IBestRateStrategy bestRateStrategy)
        {
            this.accountRepository = accountRepository;
            this.carrierDescription = carrierDescription;
            this.bestRateStrategy = bestRateStrategy;

            // Suppress all default ShipSense processing
            shipmentType.ShouldApplyShipSense = false;
            this.shipmentType = shipmentType;
            SetRateCalculator(ShipmentTypeManager2.GetRates);
        }

        /// <summary>
        /// Account repository for this type
        /// </summary>
        protected CarrierAccountRepository<TAccountEntity, TAccountInterface> GetAccounts()
        {
            return accountRepository;
        }

        /// <summary>
        /// The underling shipment type to use for simulating rates.
        /// </summary>
        public virtual ShipmentType2 GetShipmentAdapter()
        {
            return shipmentType;
        }

        /// <summary>
        /// Delegate object capable of rating any account of the brokers type.
        /// The function takes the ShipmentEntity to be rated and the shipment type which
        /// expected to be used to rate the shipment.  In general the one used to construct
        /// the rater should suffice.
        /// </summary>
        public Func<ShipmentEntity, ShipmentType2, RateResult> GetRateCalculator()
        {
            return rateCalculator;
        }

        /// <summary>
        /// Sets the delegate used to rate accounts of the brokers type
        /// </summary>
        public void SetRateCalculator(Func<ShipmentEntity, ShipmentType2, RateResult> value)
        {
            rateCalculator = value;
        }

        /// <summary>
        /// Check to see if accounts of this type exist
        /// </summary>
        public bool HasAccounts()
        {
            return GetAccounts().AllAccounts.Any();
        }

        /// <summary>
        /// Checks to see if there are any applicable accounts for which the given shipment can be rated.
        /// </summary>
        public virtual bool IsEligible(ShipmentEntity shipment)
        {
            List<TAccountEntity> accounts = new List<TAccountEntity>();

            try
            {
                accounts = GetApplicableAccounts(shipment);
            }
            // if we get here then no account is valid for the 
            // shipment. We have to also trap for shipping exceptions
            // that happen while it's trying to determine the correct account
            // to rate the shipment with. But if an exception happens
            // then obviously no account is valid for this shipment and we can
            // just catch the ShippingException and do nothing else
            catch (ShippingException)
            {
            }

            foreach (TAccountEntity account in accounts)
            {
                ShipmentEntity shipmentToRate = EntityCollectionHelper.Clone(shipment);
                shipmentToRate.ShipmentType = (int) GetShipmentAdapter().ShipmentTypeCode;
                PrepareShipment(shipmentToRate);
                BestRateShipmentType.ResetShipmentPreservingCustoms(GetShipmentAdapter(), shipmentToRate);

                CopyShipmentFields(shipmentToRate, shipment, account);

                if (ShipmentTypeManager.CreateForShipment(shipmentToRate).HasRatesForShipment(shipmentToRate))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the rates for the shipment from every applicable account
        /// </summary>
        public virtual RateResult GetRates(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
        {
            Dictionary<TAccountEntity, Task<RateResult>> results =
                GetApplicableAccounts(shipment, brokerExceptions)
                .ToDictionary(v => v, account => GetRateForAccount(shipment, brokerExceptions, account));

            Task.WaitAll(results.Values.ToArray());

            IDictionary<TAccountEntity, RateResult> goodResults = results
                .Where(x => x.Value.Result != null)
                .ToDictionary(x => x.Key, x => x.Value.Result);

            List<RateItem> rateSelections = GetRateSelections(goodResults);
            IDictionary<RateItem, TAccountEntity> rateSelectionMap = GetRateSelectionMap(goodResults);

            foreach (RateItem rateSelection in rateSelections)
            {
                SerialzeRateTag(rateSelectionMap, rateSelection);
            }

            RateResult result = new RateResult(rateSelections.ToList());

            if (!rateSelections.Any())
            {
                result.Carrier = GetShipmentAdapter().ShipmentTypeCode;
            }

            RemoveFootnoteFactorys(goodResults, result);

            foreach (RateErrorFailure footnoteFactory in result.FootnoteFactories.OfType<RateErrorFailure>())
            {
                brokerExceptions.Add(new BrokerException(new ShippingException(footnoteFactory.Message), FootnoteSeverity.Error, GetShipmentAdapter()));
            }

            return result;
        }

        /// <summary>
        /// Replaces the provided rate's Tag with a best rate state
        /// </summary>
        /// <param name="rateSelectionMap">Rate to TAccountEntity map</param>
        /// <param name="rateSelection">The rate selection being modified</param>
        private void SerialzeRateTag(IDictionary<RateItem, TAccountEntity> rateSelectionMap, RateItem rateSelection)
        {
            object originalTag = rateSelection.OriginalTag;

            BestRateState tag = new BestRateState();
            tag.SetState(originalTag);
            tag.SetAccountKey(BuildRateDescription(rateSelection));
            tag.SetOnApply(CreateShipmentTagApplicationAction(rateSelectionMap[rateSelection], originalTag));
            tag.AccountDescription = GetAccountDescription(rateSelectionMap[rateSelection]);
            rateSelection.Tag = tag;

            string description = rateSelection.Description.Contains(carrierDescription)
                ? rateSelection.Description
                : carrierDescription + "   " + rateSelection.Description;
            description = description.Trim();
            rateSelection.Description = description;

            rateSelection.CarrierDescription = carrierDescription;
            rateSelection.ProviderLogo = rateSelection.ProviderLogo ?? EnumDescriptions.GetImage((Enum) GetShipmentAdapter().ShipmentTypeCode);
        }

        /// <summary>
        /// Returns shipping accounts that are applicable for the provided shipment, recording any error
        /// </summary>
        private List<TAccountEntity> GetApplicableAccounts(ShipmentEntity shipment, ICollection<BrokerException> brokerExceptions)
        {
            try
            {
                return GetApplicableAccounts(shipment);
            }
            catch (ShippingException ex)
            {
                brokerExceptions.Add(new BrokerException(ex, FootnoteSeverity.Error, GetShipmentAdapter()));
            }

            return new List<TAccountEntity>();
        }

        /// <summary>
        /// Get a list of rates from the provided dictionary of account to RateResult
        /// </summary>
        private List<RateItem> GetRateSelections(IDictionary<TAccountEntity, RateResult> results)
        {
            return
                (from pair in results
                from rateSelection in pair.Value.Rates
                select rateSelection).Where(IsValidRateResult).Where(IsNotExcludedByTag).ToList();
        }

        /// <summary>
        /// Gets a dictionary of rate to account for the provide dictionary of account to RateResult
        /// </summary>
        private static Dictionary<RateItem, TAccountEntity> GetRateSelectionMap(IDictionary<TAccountEntity, RateResult> results)
        {
            return results
                .Select(pair => pair.Value.Rates.Select(rate => new KeyValuePair<RateItem, TAccountEntity>(rate, pair.Key)))
                .SelectMany(x => x)
                .Where(x => x.Key != null)
                .ToList()
                .ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Gets the rate for the specified account.
        /// </summary>
        private Task<RateResult> GetRateForAccount(ShipmentEntity shipment, List<BrokerException> erroredConfiguration, TAccountEntity account)
        {
            return Task<RateResult>.Factory.StartNew(
                () =>
                {
                    using (new BestRateOptions())
                    {
                        return GetRates(shipment, account, erroredConfiguration);
                    }
                });
        }

        /// <summary>
        /// Returns shipping accounts that are applicable for the provided shipment
        /// </summary>
        private List<TAccountEntity> GetApplicableAccounts(ShipmentEntity shipment)
        {
            IEnumerable<long> excludedAccounts = bestRateStrategy.GetExcludedAccounts();
            IEnumerable<TAccountEntity> accounts = GetAccounts().LookupAccounts.Where(x => !excludedAccounts.Any(y => y == x.AccountId));

            // If Best Rate accounts are specified on the shipment only use those accounts
            if (shipment.BestRate.AllowedCarrierAccounts.Any())
            {
                accounts = accounts.Where(x => shipment.BestRate.AllowedCarrierAccounts.Any(y => y == x.AccountId));
            }

            // Only use accounts that match the shipment origin
            ShipmentTypeCode shipmentTypeCode = (ShipmentTypeCode)shipment.ShipmentType;
            accounts = accounts.Where(x => ShipmentPersonExtensions.FormatPersonAddress(x.Address, shipmentTypeCode) ==
                                           ShipmentPersonExtensions.FormatOriginPerson(shipment));

            return accounts.ToList();
        }

        /// <summary>
        /// Get the display text for the account
        /// </summary>
        protected virtual string GetAccountDescription(TAccountEntity account)
        {
            return string.Empty;
        }

        /// <summary>
        /// Apply the capabilities of the broker
        /// </summary>
        public virtual void ApplyCapabilities(IBestRateBrokerCapabilities capabilities)
        {

        }

        /// <summary>
        /// Takes the tag that's on the rate and builds out a specific string that
        /// identifies it in the best rate state
        /// </summary>
        protected virtual string BuildRateDescription(RateItem ratingSelection)
        {
            return carrierDescription + ratingSelection.OriginalTag;
        }

        /// <summary>
        /// Removes the duplicate footnote factories.
        /// </summary>
        private static void RemoveFootnoteFactorys(IEnumerable<KeyValuePair<TAccountEntity, RateResult>> results, RateResult result)
        {
            foreach (FootnoteFactory footnoteFactory in results.SelectMany(x => x.Value.FootnoteFactories).Where(y => y.AllowedForBestRate).GroupBy(x => x.GetType()).Select(x => x.FirstOrDefault()))
            {
                result.AddFootnoteFactory(footnoteFactory);
            }
        }

        /// <summary>
        /// This method is used internally to perform the rating using the underlying rate calculator.
        /// </summary>
        private RateResult GetRates(ShipmentEntity shipment, TAccountEntity account, List<BrokerException> brokerExceptions)
        {
            try
            {
                ShipmentEntity shipmentToRate = EntityCollectionHelper.Clone(shipment);
                shipmentToRate.ShipmentType = (int) GetShipmentAdapter().ShipmentTypeCode;
                shipmentToRate.BestRate.InsuranceValue = decimal.Zero;
                PrepareShipment(shipmentToRate);
                BestRateShipmentType.ResetShipmentPreservingCustoms(GetShipmentAdapter(), shipmentToRate);

                CopyShipmentFields(shipmentToRate, shipment, account);

                RateResult results = InvokeRateCalculator(shipmentToRate);

                var errorResult = results as RateResultWithError;
                if (errorResult != null)
                {
                    lock (brokerExceptions)
                    {
                        brokerExceptions.Add(CreateBrokerException(errorResult.ShippingException));
                    }

                    return null;
                }

                return results;
            }
            catch (ShippingException ex)
            {
                lock (brokerExceptions)
                {
                    brokerExceptions.Add(CreateBrokerException(ex));
                }

                return null;
            }
        }

        /// <summary>
        /// Create a broker exception to be returned to the user
        /// </summary>
        protected virtual BrokerException CreateBrokerException(ShippingException ex)
        {
            return new BrokerException(ex, FootnoteSeverity.Error, GetShipmentAdapter());
        }

        /// <summary>
        /// Creates an action that will apply the specifici carrier and account rate on a new shipment entity
        /// </summary>
        private Action<ShipmentEntity> CreateShipmentTagApplicationAction(TAccountEntity account, object tag)
        {
            return shipment =>
            {
                ShipmentEntity originalEntity = EntityCollectionHelper.Clone(shipment);

                // Set the shipment type
                SetShipmentType(shipment);

                ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

                if (settings.ExcludedTypes.Contains(shipment.ShipmentTypeCode))
                {
                    settings.ExcludedTypes = settings.ExcludedTypes.Where(x => x != shipment.ShipmentTypeCode).ToArray();
                    ShippingSettingsManager.Save(settings);
                }

                ResetShipment(shipment);
                OnShipmentPrepared(shipment);

                // Copy the values over
                CopyShipmentFields(shipment, originalEntity, account);

                ApplyRateTag(shipment, tag);
            };
        }

        /// <summary>
        /// Resets the shipment while keeping its customs items
        /// </summary>
        private static void ResetShipment(ShipmentEntity shipment)
        {
            try
            {
                ShipmentCustomsItemEntity[] customsItems = new ShipmentCustomsItemEntity[shipment.CustomsItems.Count];
                shipment.CustomsItems.CopyTo(customsItems, 0);

                ShipmentTypeManager2.ResetShipmentData(shipment);

                shipment.CustomsItems.Clear();
                shipment.CustomsItems.AddRange(customsItems);
                shipment.CustomsItems.RemovedEntitiesTracker?.Clear();
            }
            catch (NotFoundException)
            {
                BestRateShipmentType.ResetShipmentPreservingCustoms(ShipmentTypeManager.CreateForShipment(shipment), shipment);
            }
        }

        /// <summary>
        /// Sets the shipment type of the shipment to the broker's type
        /// </summary>
        protected virtual void SetShipmentType(ShipmentEntity shipment)
        {
            shipment.ShipmentType = (int) GetShipmentAdapter().ShipmentTypeCode;
        }

        /// <summary>
        /// Copy the information back onto the original shipment
        /// </summary>
        protected virtual void CopyShipmentFields(ShipmentEntity destination, ShipmentEntity source, TAccountEntity account)
        {
            destination.OriginOriginID = source.OriginOriginID;
            destination.Insurance = source.Insurance;
            destination.BestRateEvents = source.BestRateEvents;
            destination.ShipSenseStatus = source.ShipSenseStatus;
            destination.ShipSenseChangeSets = source.ShipSenseChangeSets;
            destination.ContentWeight = source.ContentWeight;

            if (source.BestRate.RequestedLabelFormat != -1)
            {
                GetShipmentAdapter().SetLabelFormat((ThermalLanguage)source.BestRate.RequestedLabelFormat, destination);
            }

            CopyOriginAddress(destination, source, account);

            // If anything got removed, clear it from the shipment and then add it back to the shipment
            if (destination.CustomsItems.RemovedEntitiesTracker?.Count > 0)
            {
                destination.CustomsItems.Clear();
                foreach (ShipmentCustomsItemEntity item in destination.CustomsItems.RemovedEntitiesTracker)
                {
                    destination.CustomsItems.Add(item);
                }
                destination.CustomsItems.RemovedEntitiesTracker.Clear();
            }
        }

        /// <summary>
        /// Copies the origin address onto the destination shipment, either from the account
        /// or from the source shipment
        /// </summary>
        protected virtual void CopyOriginAddress(ShipmentEntity destination, ShipmentEntity source, TAccountEntity account)
        {
            const string originPrefix = "Origin";

            if (destination.OriginOriginID == 2)
            {
                AddressEntity.CopyTrimmedFields(account.Address, new AddressEntity(destination, originPrefix));
                return;
            }

            AddressEntity.CopyEntityFields(source, destination, originPrefix);
        }

        /// <summary>
        /// Converts the value to an int
        /// </summary>
        protected virtual int ConvertToInt(object value)
        {
            return (int) value;
        }

        /// <summary>
        /// Rates the shipment using the rate calculator
        /// </summary>
        protected virtual RateResult InvokeRateCalculator(ShipmentEntity shipment)
        {
            return GetRateCalculator().Invoke(shipment, GetShipmentAdapter());
        }

        /// <summary>
        /// Checks whether the rate can be offered
        /// </summary>
        private static bool IsValidRateResult(RateItem rate)
        {
            return rate != null && rate.Tag != null && rate.Selectable && rate.AmountOrDefault > decimal.Zero;
        }

        /// <summary>
        /// Called after the shipment has been reset while applying a rate
        /// </summary>
        protected virtual void OnShipmentPrepared(ShipmentEntity shipment)
        {

        }

        /// <summary>
        /// Applies the insurance provider and the store's settings to the shipment
        /// </summary>
        protected void SaveShipment(ShipmentEntity shipment)
        {
            GetShipmentAdapter().ApplyInsuranceProvider(shipment);
            StoreShipSettingsLookup.GetStoreType(StoreLookup.GetStore(OrderLoader.GetShipmentInfo(shipment.OrderID).StoreID)).OverrideShipmentDetails(shipment);
        }

        /// <summary>
        /// Checks that the rate's tag is not a supported one
        /// </summary>
        private bool IsNotExcludedByTag(RateItem rate)
        {
            return !IsTagSupported(rate.OriginalTag);
        }
    }
}
