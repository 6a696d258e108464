using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Ebay.Shipping.GlobalShippingProgram.Rules
{
    /// <summary>
    /// Rule that checks whether an eBay order is eligible
    /// </summary>
    public interface EbayOrderRuleBase
    {
        /// <summary>
        /// Whether the given eBay order is eligible
        /// </summary>
        bool IsEligible(IEbayOrderEntity order);
    }
}
