using System;
using System.Collections.Generic;
using System.Linq;
using Autofac.Features.Indexed;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;

/// <summary>
/// Shipment type for BestRate shipments
/// </summary>
public partial class BestRateShipmentType : CarrierShipmentTypeBase
{
    private readonly AccountManager accountManager;
    private readonly ILog log;
    private readonly IIndex<ShipmentTypeCode, IRateSettings> typeServiceIndex;

    /// <summary>
    /// Constructor
    /// </summary>
    public BestRateShipmentType(AccountManager accountManager, Func<Type, ILog> createLogger, IIndex<ShipmentTypeCode, IRateSettings> typeServiceIndex)
    {
        this.accountManager = accountManager;
        log = createLogger(typeof(BestRateShipmentType));
        this.typeServiceIndex = typeServiceIndex;
    }

    /// <summary>
    /// Code representing the shipment type
    /// </summary>
    public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.BestRate;

    /// <summary>
    /// BestRate supports insurance
    /// </summary>
    public override bool SupportsInsurance => true;

    /// <summary>
    /// BestRate doesn't support returns
    /// </summary>
    public override bool SupportsReturns => false;

    /// <summary>
    /// Create the settings used for rating
    /// </summary>
    protected override IRateCalculator CreateSettings(RateContext context)
    {
        return new BestRateShipmentSettings(ShipmentTypeCode, context);
    }

    /// <summary>
    /// Gets the rating requests for the BestRate shipment
    /// </summary>
    public override IEnumerable<PackageDetail> GetRatingRequests(ShipmentEntity shipment)
    {
        if (shipment.BestRate == null)
        {
            BestRateHelper.EnsureShipmentLoaded(shipment);
        }

        return
            new List<PackageDetail>
            {
                new BestRateRequest(shipment)
            };
    }

    /// <summary>
    /// Profiles are not supported, so only a warning is logged
    /// </summary>
    public override void WarnProfileUnsupported(ShippingProfileEntity profile)
    {
        const int exceptionCode = 600994;
        log.Warn(BestRateShippingException.NoProfileExceptionMessage(exceptionCode));
    }

    /// <summary>
    /// Load the BestRate data of the shipment
    /// </summary>
    protected override void LoadBestRate(ShipmentEntity shipment, bool refreshShipment)
    {
        ShipmentFetcher.LoadEntityData(this, shipment, shipment, BestRateShipmentType.ReturnShipment, typeof(BestRateShipmentEntity), refreshShipment);
    }

    /// <summary>
    /// Creates the rate request for the shipment
    /// </summary>
    public override PackageAdapter CreateRateRequest(ShipmentEntity shipment, int customsRowCount)
    {
        if (shipment == null)
        {
            throw new ArgumentNullException(nameof(shipment));
        }

        return new PackageAdapter(shipment, null, new BestRateShipmentLoader(shipment, shipment.BestRate, shipment.BestRate, null), new EntityHolder(shipment.BestRate));
    }

    /// <summary>
    /// Only the Actions and Printing pages are supported
    /// </summary>
    public override bool IsPageSupported(ShipmentPage.Page page) =>
        page == ShipmentPage.Page.Actions || page == ShipmentPage.Page.Printing;

    /// <summary>
    /// Creates an empty rate result
    /// </summary>
    public override CarrierAccount CreateRateResult(ShipmentEntity shipment, ProviderOptions options)
    {
        return new EmptyRateResult();
    }

    /// <summary>
    /// Get the rate settings for the BestRate shipment type
    /// </summary>
    protected override IRateSettings GetServiceFactory()
        => typeServiceIndex[ShipmentTypeCode.BestRate];

    /// <summary>
    /// Does any account match the shipment
    /// </summary>
    public override bool HasMatchingAccount(ShipmentEntity shipmentEntity)
    {
        LoadShipmentData(shipmentEntity, false);

        IEnumerable<CarrierAccount> accounts = accountManager.GetAccounts(shipmentEntity);
        return (accounts.Any((act) => act.MatchesShipment(shipmentEntity)));
    }

    /// <summary>
    /// Invoke the rate selected handler for the given shipment, keeping its event flags
    /// </summary>
    public static void InvokeRateSelectedHandler(ShipmentEntity shipmentEntity, EventHandlerInfo eventHandlerInfo)
    {
        AddEventFlag(shipmentEntity, BestRateEventTypes.RateSelected);

        BestRateEventTypes options = (BestRateEventTypes) shipmentEntity.BestRateEvents;

        ((EventHandlerSource) eventHandlerInfo.Tag).GetRateSelectedHandler().Invoke(shipmentEntity);

        shipmentEntity.BestRateEvents = (byte) options;
    }

    /// <summary>
    /// Reset the BestRate values of the shipment to their defaults
    /// </summary>
    public override void ResetBestRateDefaults(ShipmentEntity shipment)
    {
        if (shipment.BestRate == null)
        {
            shipment.BestRate = new BestRateShipmentEntity(shipment.ShipmentID);
        }

        shipment.BestRate.InsuranceValue = 0;
        shipment.BestRate.Insurance = false;

        shipment.BestRate.RequestedLabelFormat = -1;

        base.ResetBestRateDefaults(shipment);
    }

    /// <summary>
    /// Resets the shipment while preserving certain locally stored properties
    /// </summary>
    public static void ResetPreservingCustoms(CarrierShipmentTypeBase shipmentType, ShipmentEntity shipment)
    {
        // Grab the local customs items before they get cleared
        ShipmentCustomsItemEntity[] localCustomsItems = new ShipmentCustomsItemEntity[shipment.CustomsItems.Count];
        shipment.CustomsItems.CopyTo(localCustomsItems, 0);

        shipmentType.ResetBestRateDefaults(shipment);

        shipment.CustomsItems.Clear();
        shipment.CustomsItems.AddRange(localCustomsItems);

        shipment.CustomsItems.RemovedEntitiesTracker?.Clear();
    }

    /// <summary>
    /// Applies the insurance provider and BestRate values to the shipment
    /// </summary>
    public override void ApplyInsuranceProvider(ShipmentEntity shipment)
    {
        base.ApplyInsuranceProvider(shipment);

        InsuranceProvider2 insuranceProvider = ResolveInsuranceProvider(shipment);

        shipment.InsuranceProvider = (int) insuranceProvider;
        shipment.Insurance = shipment.BestRate.Insurance;
        shipment.RequestedLabelFormat = shipment.BestRate.RequestedLabelFormat;
    }

    /// <summary>
    /// Determine the insurance provider from the accounts that match the shipment
    /// </summary>
    public InsuranceProvider2 ResolveInsuranceProvider(ShipmentEntity shipment)
    {
        var settings = SettingsProvider.Fetch();

        IEnumerable<CarrierAccount> accounts = accountManager.GetAccounts(shipment).Where(account => account.HasAccounts).ToList();

        InsuranceProvider2 insuranceProvider;
        if (accounts.Count() == 1)
        {
            insuranceProvider = accounts.First().GetInsuranceProvider(settings);
        }
        else if (accounts.Any())
        {
            if (accounts.Any(account => account.GetInsuranceProvider(settings) != InsuranceProvider2.Manual))
            {
                insuranceProvider = InsuranceProvider2.Automatic;
            }
            else
            {
                insuranceProvider = InsuranceProvider2.Manual;
            }
        }
        else
        {
            insuranceProvider = InsuranceProvider2.Automatic;
        }

        return insuranceProvider;
    }

    /// <summary>
    /// Add the event flag to the shipment, unless the rate was already auto selected and processed
    /// </summary>
    public static void AddEventFlag(ShipmentEntity shipment, BestRateEventTypes eventType)
    {
        if ((shipment.BestRateEvents & (int) BestRateEventTypes.RateAutoSelectedAndProcessed) != (int) BestRateEventTypes.RateAutoSelectedAndProcessed)
        {
            shipment.BestRateEvents |= (byte) eventType;
        }
    }

    /// <summary>
    /// Set the requested label format of the shipment
    /// </summary>
    public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
    {
        if (shipment.BestRate != null)
        {
            shipment.BestRate.RequestedLabelFormat = (int) labelFormat;
        }
    }

    /// <summary>
    /// Update the requested label format of the BestRate shipments in the database
    /// </summary>
    public override void UpdateLabelFormatDirectly(DataAccessAdapter adapter, int labelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.BestRateShipmentEntityUsingShipmentID);

        adapter.UpdateEntitiesDirectly(new BestRateShipmentEntity { RequestedLabelFormat = labelFormat }, bucket);
    }

    /// <summary>
    /// Gets the billable weight of the shipment.
    /// </summary>
    protected override double GetBillableWeight(IShipmentEntity shipment)
    {
        if (!(shipment.BestRate?.DimsAddWeight ?? false))
        {
            return 0;
        }

        return shipment.BestRate.DimsWeight;
    }
}
