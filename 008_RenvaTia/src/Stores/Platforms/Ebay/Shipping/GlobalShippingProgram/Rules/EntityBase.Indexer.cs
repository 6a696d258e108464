using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Ebay.Shipping.GlobalShippingProgram.Rules
{
    /// <summary>
    /// Rule for checking order eligibility for being shipped using eBay Global Shipping Program 
    /// </summary>
    public class GspEligibleRule : EbayOrderRuleBase
    {
        /// <summary>
        /// Check to see if an order is eligible for being shipped using eBay Global Shipping Program 
        /// </summary>
        public bool IsEligible(IEbayOrderEntity order)
        {
            // A null order is never eligible, so callers get false instead of an exception.
            bool eligibility = false;

            if (order != null)
            {
                // Eligibility is taken as stored on the order; this rule makes no check of its own
                // on address or items.
                eligibility = order.GspEligible;
            }

            return eligibility;
        }
    }
}
