using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;

/// <summary>
/// Best rate source for a postal carrier that has no account set up yet
/// </summary>
public class BestRateCarrierService : AccountRateGroupBase<NullCarrierAccount>
{
    private readonly PostalShipmentTypeBase carrierShipmentType;

    /// <summary>
    /// Constructor
    /// </summary>
    public BestRateCarrierService(PostalShipmentTypeBase shipmentType) : base(new PostalShipmentType(), new NullAccountStore())
    {
        carrierShipmentType = shipmentType;
    }

    /// <summary>
    /// The shipment type of the carrier
    /// </summary>
    public override ShipmentTypeBase GetShipmentType
    {
        get { return carrierShipmentType; }
    }

    /// <summary>
    /// Get the rates of the shipment, with an action to sign up for the carrier
    /// </summary>
    public override BrokerRateGroup GetRatesWithFallback(ShipmentEntity shipment, List<BrokerException> brokerExceptions)
    {
        BrokerRateGroup rates = new BrokerRateGroup(new List<BrokerRate>());

        try
        {
            rates = base.GetRatesWithFallback(shipment, brokerExceptions);

            foreach (BrokerRate rate in rates.Rates)
            {
                rate.Description = rate.Description.Replace(StringResources.GetString("", 8), string.Empty);
                ((BestRateRateTag) rate.Tag).SignUpAction = DisplaySetupWizard;
            }
        }
        catch (AggregateException ex)
        {
            if (ex.InnerExceptions.Count == 1 && ex.InnerExceptions.OfType<CounterRatesOriginAddressException>().Any())
            {
                rates.AddWarning(new CounterRatesWarning(GetShipmentType.ShipmentTypeCode));
            }
            else
            {
                throw;
            }
        }

        return rates;
    }

    /// <summary>
    /// Show the setup wizard of the carrier and include it in best rate when it was set up
    /// </summary>
    private bool DisplaySetupWizard()
    {
        using (ILifetimeScope scope = ContainerProvider.BeginLifetimeScope())
        {
            using (Form setupWizard = carrierShipmentType.CreateSetupWizard(scope))
            {
                DialogResult result = setupWizard.ShowDialog();

                if (result == DialogResult.OK)
                {
                    ShippingSettingsLoader.MarkAsConfigured(carrierShipmentType.ShipmentTypeCode);

                    ShippingSettingsEntity settings = ShippingSettingsLoader.Fetch();
                    settings.ExcludedTypes = settings.ExcludedTypes.Where(t => t != (int) carrierShipmentType.ShipmentTypeCode).ToArray();
                    ShippingSettingsLoader.Save(settings);
                }

                return result == DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// An account is required
    /// </summary>
    public override bool RequiresAccount
    {
        get { return true; }
    }

    /// <summary>
    /// Set the shipment type of the shipment to the carrier's
    /// </summary>
    protected override void ApplyShipmentType(ShipmentEntity shipment)
    {
        shipment.ShipmentType = (int) carrierShipmentType.ShipmentTypeCode;
    }

    /// <summary>
    /// Nothing to apply for an account that does not exist
    /// </summary>
    protected override void ApplyPostalDetails(PostalShipmentEntity postalShipment, NullCarrierAccount account)
    {
    }

    /// <summary>
    /// Get the insurance provider for the given settings
    /// </summary>
    public override IInsuranceProvider GetDefaultSettingsScope(ShippingSettingsEntity settings)
    {
        return IInsuranceProvider.Carrier;
    }
}
