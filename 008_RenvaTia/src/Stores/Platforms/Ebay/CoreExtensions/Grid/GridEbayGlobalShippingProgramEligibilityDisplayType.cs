using RenvaTia.Data.Grid.Columns.DisplayTypes;

namespace RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for whether an eBay order may ship through the Global Shipping Program
    /// </summary>
    public class GridEbayGlobalShippingProgramEligibilityDisplayType : GridBooleanDisplayType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridEbayGlobalShippingProgramEligibilityDisplayType()
        {
            TrueText = "Eligible";
            FalseText = "Not Eligible";
        }
    }
}
