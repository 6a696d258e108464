using RenvaTia.Actions.Tasks.Common;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Actions
{
    /// <summary>
    /// Base task for turning flags on and off
    /// </summary>
    public abstract class MarketplaceAdvisorChangeFlagsTaskBase : StoreInstanceTaskBase
    {
        ListingFieldFlags flagsOn;
        ListingFieldFlags flagsOff;

        /// <summary>
        /// Marketplace Advisor object flags that should be on.
        /// </summary>
        public ListingFieldFlags FlagsOn
        {
            get
            {
                return flagsOn;
            }
            set
            {
                flagsOn = value;
            }
        }

        /// <summary>
        /// Marketplace Advisor object flags that should be off.
        /// </summary>
        public ListingFieldFlags FlagsOff
        {
            get
            {
                return flagsOff;
            }
            set
            {
                flagsOff = value;
            }
        }
    }
}
