using System;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a shipment's insurance
    /// </summary>
    public class InsuranceOutline : ElementOutline
    {
        private IInsuranceSettings insurance;

        /// <summary>
        /// Create the outline for insurance
        /// </summary>
        public InsuranceOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            AddProperty("InsuranceProvider", () => GetInsuranceAccountText(insurance));
            AddProperty("DeclaredValue", () => GetInsuranceValueText(insurance));
        }

        /// <summary>
        /// Get the insurance provider's text representation
        /// </summary>
        private static string GetInsuranceAccountText(IInsuranceSettings wrapper)
        {
            if (!wrapper.Insured)
            {
                return "None";
            }

            return EnumDescriptions.GetDescription(wrapper.InsuranceProvider);
        }

        /// <summary>
        /// Create the outline for the given insurance settings
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new InsuranceOutline(GetProcessor) { insurance = (IInsuranceSettings) entity };
        }

        /// <summary>
        /// The declared value amount
        /// </summary>
        private static decimal GetInsuranceValueText(IInsuranceSettings wrapper)
        {
            if (wrapper.InsurancePennyOne == false && wrapper.InsuranceProvider == InsuranceProvider.RenvaTia)
            {
                return Math.Max(0.0M, wrapper.InsuranceValue - 100.0M);
            }
            return wrapper.InsuranceValue;
        }
    }
}
