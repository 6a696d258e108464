using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;

#pragma warning disable S109 // Magic numbers should not be used

/// <summary>
/// Class representing the Best Rate shipment type.
/// </summary>
public class BestRateShipmentType : ShipmentTypeBase
{
    private readonly AccountManager accountManager;
    private readonly BestRateBroker broker;
    private readonly ILog log;

    protected BestRateShipmentType()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public BestRateShipmentType(AccountManager accountManager, BestRateBroker broker, Func<Type, ILog> logFactory)
    {
        this.accountManager = accountManager;
        this.broker = broker;
        this.log = logFactory(typeof(BestRateShipmentType));
    }

    /// <summary>
    /// The type of shipment
    /// </summary>
    public override ShipmentTypeCode ShipmentKind => ShipmentTypeCode.BestRate;

    /// <summary>
    /// Indicates if rate shopping is supported
    /// </summary>
    public override bool SupportsRateShopping => true;

    /// <summary>
    /// Indicates if an account is required
    /// </summary>
    public override bool RequiresAccount => true;

    /// <summary>
    /// Applies the best rate values of the given shipping profile to the shipment.
    /// </summary>
    public override void ApplyProfileToShipment(ShipmentEntity shipment, ShippingProfileEntity shippingProfile)
    {
        base.ApplyProfileToShipment(shipment, shippingProfile);
        var shipmentData = shipment.BestRate;
        var shippingProfileData = shippingProfile.BestRate;

        EntityFieldMapper.ApplyValue<long>(shippingProfileData.DimsProfileID, shipmentData, BestRateShipmentFields.DimsProfileID);
        EntityFieldMapper.ApplyValue<double>(shippingProfileData.DimsWeight, shipmentData, BestRateShipmentFields.DimsWeight);
        EntityFieldMapper.ApplyValue<double>(shippingProfileData.DimsLength, shipmentData, BestRateShipmentFields.DimsLength);
        EntityFieldMapper.ApplyValue<double>(shippingProfileData.DimsHeight, shipmentData, BestRateShipmentFields.DimsHeight);
        EntityFieldMapper.ApplyValue<double>(shippingProfileData.DimsWidth, shipmentData, BestRateShipmentFields.DimsWidth);
        EntityFieldMapper.ApplyValue<bool>(shippingProfileData.DimsAddWeight, shipmentData, BestRateShipmentFields.DimsAddWeight);
        EntityFieldMapper.ApplyValue<int>(shippingProfileData.ServiceLevel, shipmentData, BestRateShipmentFields.ServiceLevel);
        if (shippingProfileData.Weight.HasValue && shippingProfileData.Weight.Value != 0)
        {
            EntityFieldMapper.ApplyValue<double>(shippingProfileData.Weight, shipment, ShipmentFields.ContentWeight);
        }
    }

    /// <summary>
    /// Marks the given context as processed when the shipment is already processed or the code asks for it
    /// </summary>
    public override bool TryMarkProcessed(ShipmentEntity shipment, OnTracAccountContext context, long code)
    {
        if (shipment.Processed)
        {
            return true;
        }

        if (code == 2L)
        {
            OnTracAccountContext processedContext = new OnTracAccountContext();
            processedContext.SetCode(2L);
            OnTracAccountContext.Merge(processedContext, context);
            return true;
        }

        return base.TryMarkProcessed(shipment, context, code);
    }

    /// <summary>
    /// Creates the rate shopper for best rate
    /// </summary>
    protected override IWebClient CreateRateShopper(IConnectionSettings settings)
    {
        return new BestRateRateShopper(ShipmentTypeCode, settings);
    }

    /// <summary>
    /// Creates the account factory for best rate
    /// </summary>
    protected override AccountFactory CreateAccountFactory()
    {
        return new BestRateAccountFactory();
    }

    /// <summary>
    /// Gets the rate sources for the shipment
    /// </summary>
    public override IEnumerable<RateSource> GetRateSources(ShipmentEntity shipment)
    {
        if (shipment.BestRate == null)
        {
            ShipmentDataLoader.EnsureLoaded(shipment);
        }

        return new List<RateSource> { new BestRateRateSource(shipment) };
    }

    /// <summary>
    /// Logs a warning for the given shipping profile
    /// </summary>
    public override void LogMissingRates(ShippingProfileEntity shippingProfile)
    {
        log.Warn("Do not edit the \"Counter\" attribute without calling this.ShippingProfileUpdated in Core.Shipping.ShipmentType of the corresponding service");
    }

    /// <summary>
    /// Loads the best rate data of the shipment
    /// </summary>
    public override void SaveBestRate(ShipmentEntity shipment, bool refreshIfPossible)
    {
        EntityCopier.LoadChildEntity(this, shipment, shipment, "BestRate", typeof(BestRateShipmentEntity), refreshIfPossible);
    }

    /// <summary>
    /// Creates the rate search result for the shipment.
    /// </summary>
    public override OnTracRateRequest CreateRateSearchResult(ShipmentEntity shipment, int shipmentAdjustment)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException("shipment");
        }

        return new OnTracRateRequest(shipment, null, new OnTracRateContext(shipment, shipment, shipment.BestRate, null), new BestRateRateSearchOptions(shipment.BestRate));
    }

    /// <summary>
    /// Loads the best rate data of the shipping profile
    /// </summary>
    public override void SaveProfileBestRate(ShippingProfileEntity profile, bool refreshIfPossible)
    {
        EntityCopier.LoadChildEntity(profile, "BestRate", typeof(BestRateProfileEntity), refreshIfPossible);
    }

    /// <summary>
    /// Determine if the page is the actions or the printing page
    /// </summary>
    public override bool IsActionsOrPrintingPage(ShipmentTypeSettingsControl.Page page)
    {
        return page == ShipmentTypeSettingsControl.Page.Actions || page == ShipmentTypeSettingsControl.Page.Printing;
    }

    /// <summary>
    /// Creates the account selector for a best rate shipment
    /// </summary>
    public override BestRateAccount CreateAccountSelector(ShipmentEntity shipment)
    {
        return new BestRateAccountSelector();
    }

    /// <summary>
    /// Creates the settings panel for best rate
    /// </summary>
    protected override ISettingsPanel CreateSettingsPanel()
    {
        return new BestRateLabelFactory();
    }

    /// <summary>
    /// No rate filter for best rate
    /// </summary>
    protected override IRateSource CreateRateFilter()
    {
        return null;
    }

    /// <summary>
    /// Retrieves Best Rates from the broker, lets the user select a counter rate
    /// where needed, and returns a copy of the shipment for each selected rate.
    /// </summary>
    public override List<ShipmentEntity> ShipWithBestRate(ShipmentEntity shipment, Func<BestRateRateContext, DialogResult> counterRatesDialog, BrokerRate rateOverride, ILifetimeScope lifetimeScope)
    {
        ProcessEvent(shipment, BestRateEventFlags.RateAutoSelectedAndProcessed);
        ShipmentDataLoader.EnsureLoaded(shipment);

        IEnumerable<BrokerRateGroup> rates = GetRates(shipment);

        BrokerRateGroup filteredRates = broker.FilterRates(shipment, rates);
        if (!filteredRates.Rates.Any())
        {
            throw new ShippingException("No rates are available for the selected shipment");
        }

        var selectedRates = new List<BrokerRate>();

        if (rateOverride != null)
        {
            selectedRates = SelectServiceLevelOverideRate(shipment, counterRatesDialog, rateOverride, rates, filteredRates);

            if (selectedRates == null)
            {
                return null;
            }
        }

        if (selectedRates.Count == 0)
        {
            var selectedRate = filteredRates.Rates.FirstOrDefault();

            if (selectedRate.IsCounterRate)
            {
                selectedRates = SelectCounterRate(shipment, rates.ToList(), filteredRates, counterRatesDialog);

                if (selectedRates == null)
                {
                    return null;
                }
            }
            // otherwise, take the non-counter rates with the same amount as the best rate
            else
            {
                selectedRates = rates.SelectMany(r => r.Rates).Where(r => !r.IsCounterRate && r.AmountOrDefault == selectedRate.AmountOrDefault).ToList();
            }
        }

        List<ShipmentEntity> shipments = new List<ShipmentEntity>();

        foreach (var rate in selectedRates)
        {
            ShipmentEntity rateShipment = RenvaTia.Data.EntityCollectionHelper.Clone(shipment);
            ApplyRateToShipment(rateShipment, rate);
            shipments.Add(rateShipment);
        }

        return shipments;
    }

    /// <summary>
    /// Gets the list of rates for all of the broker's carriers.
    /// </summary>
    private IEnumerable<BrokerRateGroup> GetRates(ShipmentEntity shipment)
    {
        try
        {
            return broker.GetRateGroups(shipment, new List<BrokerException>());
        }
        catch (AggregateException ex)
        {
            if (ex.InnerException is AggregateException)
            {
                throw (ex.InnerException as AggregateException).InnerExceptions.First();
            }

            throw ex.InnerExceptions.First();
        }
    }

    /// <summary>
    /// Selects the rates that match the override rate.
    /// </summary>
    private List<BrokerRate> SelectServiceLevelOverideRate(ShipmentEntity shipment,
        Func<BestRateRateContext, DialogResult> counterRatesDialog,
        BrokerRate rateOverride,
        IEnumerable<BrokerRateGroup> rates,
        BrokerRateGroup filteredRates)
    {
        List<BrokerRate> selectedRates = filteredRates.Rates
            .Where(r => r.AmountOrDefault == rateOverride.AmountOrDefault &&
                        r.OriginalTag != null &&
                        rateOverride.OriginalTag != null &&
                        r.OriginalTag.Equals(rateOverride.OriginalTag))
            .ToList();

        if (rateOverride.IsCounterRate)
        {
            selectedRates = SelectCounterRate(shipment, rates.ToList(), filteredRates, counterRatesDialog);
        }
        else if (!selectedRates.Any())
        {
            throw new ShippingException("The selected rate is no longer available.");
        }

        return selectedRates;
    }

    /// <summary>
    /// Select the counter rate to use
    /// </summary>
    private List<BrokerRate> SelectCounterRate(ShipmentEntity shipment,
        IEnumerable<BrokerRateGroup> rates,
        BrokerRateGroup filteredRates,
        Func<BestRateRateContext, DialogResult> counterRatesDialog)
    {
        List<BrokerRate> selectedRates = null;

        BestRateServiceLevelResolver resolver = new BestRateServiceLevelResolver((BestRateServiceLevelType) shipment.BestRate.ServiceLevel);
        BrokerRateGroup displayRates = resolver.FilterByServiceLevel(new BrokerRateGroup(rates.SelectMany(r => r.Rates)));

        var rateContext = new BestRateRateContext(displayRates, filteredRates, shipment);

        if (counterRatesDialog != null)
        {
            counterRatesDialog(rateContext);
            ShippingSettingsLoader.Refresh();
        }

        if (rateContext.SelectedCounterRateBroker != null)
        {
            BrokerRateGroup counterRates = rateContext.SelectedCounterRateBroker.CreateAccountSelector(shipment).GetRates(shipment, new List<BrokerException>());

            if (rateContext.SelectedRate == null)
            {
                BrokerRate counterRate = broker.FilterRates(shipment, new List<BrokerRateGroup> { counterRates }).Rates.FirstOrDefault();
                if (counterRate == null)
                {
                    throw new ShippingException("The selected counter rate could not be found.");
                }

                selectedRates = new List<BrokerRate> { counterRate };
            }
            else
            {
                BrokerRate counterRate = counterRates.Rates.FirstOrDefault(r => r.OriginalTag.Equals(rateContext.SelectedRate.OriginalTag));
                if (counterRate == null)
                {
                    throw new ShippingException("The selected counter rate could not be found.");
                }

                selectedRates = new List<BrokerRate> { counterRate };
            }
        }

        return selectedRates;
    }

    /// <summary>
    /// Returns true if any of the best rate accounts applies to the shipment.
    /// </summary>
    public override bool HasAccountsAvailable(ShipmentEntity shipment)
    {
        SaveBestRate(shipment, false);

        return accountManager.GetAccounts(shipment).Any(b => b.IsCustomsRequired(shipment));
    }

    /// <summary>
    /// Applies the specified selected rate to the best rate shipment.
    /// </summary>
    public static void ApplyRateToShipment(ShipmentEntity shipment, BrokerRate selectedRate)
    {
        ProcessEvent(shipment, BestRateEventFlags.RateSelected);
        BestRateEventFlags eventsHistory = (BestRateEventFlags) shipment.BestRateEvents;

        ((BestRateRateTag) selectedRate.Tag).RateSelectionDelegate(shipment);

        shipment.BestRateEvents = (byte) eventsHistory;
    }

    /// <summary>
    /// Reset the insurance value and label format of the best rate shipment
    /// </summary>
    public override void ResetBestRateValues(ShipmentEntity shipment)
    {
        base.ResetBestRateValues(shipment);

        shipment.BestRate.InsuranceValue = 0.0M;
        shipment.BestRate.RequestedLabelFormat = 0;
    }

    /// <summary>
    /// Sets the insurance provider and label format of the shipment from the best rate data
    /// </summary>
    public override void ApplyBestRateToShipment(ShipmentEntity shipment)
    {
        base.ApplyBestRateToShipment(shipment);

        IInsuranceProvider insuranceProvider = DetermineInsuranceProvider(shipment);

        shipment.InsuranceProvider = (int) insuranceProvider;

        // Set this to match the value in the best rate shipment
        shipment.RequestedLabelFormat = shipment.BestRate.RequestedLabelFormat;
    }

    /// <summary>
    /// Determines who will process the insurance claims for this shipment.
    /// </summary>
    public IInsuranceProvider DetermineInsuranceProvider(ShipmentEntity shipment)
    {
        var settings = ShippingSettingsLoader.Fetch();
        IEnumerable<BestRateAccount> list = accountManager.GetAccounts(shipment).Where(x => x.HasAccounts).ToList();

        if (list.Count() == 1)
        {
            return list.First().GetInsuranceProvider(settings);
        }

        if (list.Any())
        {
            return list.Any(account => account.GetInsuranceProvider(settings) != IInsuranceProvider.RenvaTia)
                       ? IInsuranceProvider.Carrier
                       : IInsuranceProvider.RenvaTia;
        }

        return IInsuranceProvider.Carrier;
    }

    /// <summary>
    /// Processes the specified event type
    /// </summary>
    public static void ProcessEvent(ShipmentEntity shipment, BestRateEventFlags evt)
    {
        if ((shipment.BestRateEvents & 4) != 4)
        {
            shipment.BestRateEvents |= (byte) evt;
        }
    }

    /// <summary>
    /// Updates the requested label format of the Best Rate shipment.
    /// </summary>
    public override void SetRequestedLabelFormat(OnTracLabelFormat value, ShipmentEntity shipment)
    {
        if (shipment.BestRate != null)
        {
            shipment.BestRate.RequestedLabelFormat = (int) value;
        }
    }

    /// <summary>
    /// Do an update to only the requested label format of the best rate shipment.
    /// </summary>
    public override void UpdateLabelFormatForShipments(RenvaTia.Data.Connection.DataConnection2 updateAdapter, int format, RelationPredicateBucket shipmentPredicateBucket)
    {
        shipmentPredicateBucket.Relations.Add(ShipmentEntity.Relations.BestRateShipmentEntityUsingShipmentID);
        updateAdapter.UpdateEntitiesDirectly(new BestRateShipmentEntity() { RequestedLabelFormat = format }, shipmentPredicateBucket);
    }

    /// <summary>
    /// Updates the total weight from the best rate shipment data
    /// </summary>
    public override void ComputeTotalWeight(ShipmentEntity shipmentEntity)
    {
        shipmentEntity.TotalWeight = shipmentEntity.ContentWeight;
        if (shipmentEntity.BestRate.DimsAddWeight)
        {
            shipmentEntity.TotalWeight += shipmentEntity.BestRate.DimsWeight;
        }
    }
}
#pragma warning restore S109 // Magic numbers should not be used
