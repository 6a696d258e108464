using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Policy for how a carrier's insurance and rates are handled.
    /// </summary>
    public class RatingPolicy : InsuranceRateGroupPolicyBase, IInsurancePolicy
    {
        /// <summary>
        /// Called when the value changes
        /// </summary>
        public override void OnValueChanged(string carrierName)
        {
        }

        /// <summary>
        /// Handles UI things we need to control in the rate grid
        /// </summary>
        public override void ApplyRatingOptions(object control)
        {
            if (control is RateGrid rateGrid)
            {
                rateGrid.SetShowAllRates(true);
                rateGrid.SetHideMoreRow(false);
            }
        }
    }
}
