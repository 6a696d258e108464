/*
 * Wraps insurance calculations and the insurance dialogs for shipments. Calculation and estimate
 * members pass straight through to InsuranceCalculator. The two dialog methods show a modal dialog
 * and only touch settings if the user acknowledges or checks it. In that case they load the
 * shipping settings from the injected manager, set one carrier-specific field and save the whole
 * entity back, in that order.
 */
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Insurance
{
    // An IInsuranceActions to do the real work of showing actual dialogs
    // (the label retrieval's InsuranceSetupRule asks for it)
    // (also the IShippingCostEstimator the InsureShip policy request asks for)
    [ComponentRegistration(RegistrationScope.Self, Service = typeof(IShippingCostEstimator))]
    public class InsuranceService : IInsuranceActions, IShippingCostEstimator
    {
        /// <summary>
        /// Used only by the dialog methods, which load a fresh settings entity on each call instead
        /// of keeping one.
        /// </summary>
        private ShippingSettingsManager2 settingsManager = null;
        /// <summary>
        /// Used only to pass along to the async insurance policy request.
        /// </summary>
        private readonly IAsyncMessageHelper messageHelper;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceService(ShippingSettingsManager2 settingsManager, IAsyncMessageHelper messageHelper)
        {
            this.settingsManager = settingsManager;
            this.messageHelper = messageHelper;
        }

        /// <summary>
        /// The declared value is forwarded unchanged; the calculator decides the rate from it and
        /// the shipment.
        /// </summary>
        public ShipmentInsuranceResult CalculateCharge(ShipmentEntity shipment, decimal declaredValue)
        {
            return InsuranceCalculator.CalculateInsuranceRate(shipment, declaredValue);
        }

        /// <summary>
        /// Show the penny insurance setup dialog
        /// </summary>
        public void EnablePennyOneInsurance(ShipmentTypeCode shipmentTypeCode)
        {
            // The carrier is shown by its enum description. The using block disposes the dialog
            // even if the settings update below throws.
            using (InsuranceConfirmationDialog dialog = new InsuranceConfirmationDialog(EnumDescriptions.GetDescription(shipmentTypeCode), true))
            {
                dialog.ShowDialog();

                // Closing without acknowledging leaves the settings untouched.
                if (dialog.GetAcknowledged())
                {
                    ShippingSettingsEntity settings = settingsManager.LoadSettings();

                    // UpsOnLineTools and UpsWorldShip share the single UPS flag.
                    if (shipmentTypeCode == ShipmentTypeCode.FedEx)
                    {
                        settings.FedExInsurancePennyOne = true;
                    }
                    else if (shipmentTypeCode == ShipmentTypeCode.UpsOnLineTools || shipmentTypeCode == ShipmentTypeCode.UpsWorldShip)
                    {
                        settings.UpsInsurancePennyOne = true;
                    }
                    else if (shipmentTypeCode == ShipmentTypeCode.OnTrac)
                    {
                        settings.OnTracInsurancePennyOne = true;
                    }
                    else if (shipmentTypeCode == ShipmentTypeCode.iParcel)
                    {
                        settings.IParcelInsurancePennyOne = true;
                    }
                    else
                    {
                        // This throws before SaveSettings, so an unsupported carrier saves nothing
                        // even after the user acknowledged.
                        throw new System.ArgumentOutOfRangeException(nameof(shipmentTypeCode), shipmentTypeCode, "Unhandled ShipmentTypeCode for penny one insurance.");
                    }

                    // Saves the whole loaded entity, so it holds this one flag change on top of
                    // what was loaded at the start of the block.
                    settingsManager.SaveSettings(settings);
                }
            }
        }

        public void ConfigureInsuranceProvider(ShipmentEntity shipment, ShipmentInsuranceResult insuranceResult)
        {
            // The second argument is true when the shipment's current provider is any value other
            // than 1, the same value written to the carrier setting below.
            using (InsuranceDialog dialog = new InsuranceDialog(insuranceResult, shipment.InsuranceProvider != 1))
            {
                dialog.ShowDialog();

                if (dialog.IsChecked)
                {
                    ShippingSettingsEntity settings = settingsManager.LoadSettings();
                    // The enum cast is used for the first branches; the later ones compare the raw
                    // int, which gives the same result.
                    ShipmentTypeCode type = (ShipmentTypeCode) shipment.ShipmentType;

                    if (type == ShipmentTypeCode.FedEx)
                    {
                        settings.FedExInsuranceProvider = 1;
                    }
                    else if (type == ShipmentTypeCode.UpsOnLineTools || type == ShipmentTypeCode.UpsWorldShip)
                    {
                        settings.UpsInsuranceProvider = 1;
                    }
                    else if (type == ShipmentTypeCode.OnTrac)
                    {
                        settings.OnTracInsuranceProvider = 1;
                    }
                    else if (type == ShipmentTypeCode.iParcel)
                    {
                        settings.IParcelInsuranceProvider = 1;
                    }
                    else if (shipment.ShipmentType == (int) ShipmentTypeCode.Endicia)
                    {
                        settings.EndiciaInsuranceProvider = 1;
                    }
                    else if (shipment.ShipmentType == (int) ShipmentTypeCode.DhlEcommerce)
                    {
                        settings.DhlEcommerceInsuranceProvider = 1;
                    }
                    else
                    {
                        // The message carries the raw int, so an undefined enum value still shows
                        // which type it was.
                        throw new System.InvalidOperationException($"Unhandled shipment type code {shipment.ShipmentType}");
                    }

                    // Reached only when one branch matched, so exactly one provider field changes
                    // per save.
                    settingsManager.SaveSettings(settings);
                }
            }
        }

        /// <summary>
        /// Returns the calculator's task without awaiting it, so any exception surfaces to whoever
        /// awaits it.
        /// </summary>
        public Task GetInsuranceEstimateAsync(ShipmentEntity shipment)
        {
            return InsuranceCalculator.EnsureInsurancePolicyAsync(shipment, messageHelper);
        }

        /// <summary>
        /// Recomputed on each call; nothing is cached on the shipment here.
        /// </summary>
        public decimal GetInsuredValue(ShipmentEntity shipment) => InsuranceCalculator.GetDefaultInsuranceValue(shipment);

        /// <summary>
        /// Like the insured value, this is derived fresh from the shipment on every call.
        /// </summary>
        public decimal GetInsurancePremium(ShipmentEntity shipment) => InsuranceCalculator.CalculateInsuranceTotal(shipment);
    }
}
