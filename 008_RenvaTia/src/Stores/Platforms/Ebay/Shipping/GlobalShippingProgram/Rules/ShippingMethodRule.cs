using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Ebay.Shipping.GlobalShippingProgram.Rules
{
    /// <summary>
    /// Rule for checking whether the shipping method selected for an order is the eBay Global Shipping Program
    /// </summary>
    public class ShippingMethodRule : EbayOrderRuleBase
    {
        /// <summary>
        /// Check to see if the order's selected shipping method is the eBay Global Shipping Program
        /// </summary>
        public bool IsEligible(IEbayOrderEntity order)
        {
            // Starts false so a null order reports that the method does not match.
            bool eligibility = false;
            if (order != null)
            {
                // Only the exact value 1 counts as a match; any other selected method, or a null
                // order, yields false.
                eligibility = order.SelectedShippingMethod == 1;
            }
            
            return eligibility;
        }
    }
}
