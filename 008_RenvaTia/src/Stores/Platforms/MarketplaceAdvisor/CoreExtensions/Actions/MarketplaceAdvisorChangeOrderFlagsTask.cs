using System.Collections.Generic;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Actions
{
    /// <summary>
    /// Action to change the flags of the order
    /// </summary>
    [ActionTask("Change order flags", "MarketplaceAdvisorChangeOrderFlags", ActionTaskCategory.Update)]
    public class MarketplaceAdvisorChangeOrderFlagsTask : MarketplaceAdvisorChangeFlagsTaskBase
    {
        /// <summary>
        /// Indicates if the specified store can be used as context for the task.  The store can be null.
        /// </summary>
        public override bool SupportsStore(StoreEntity store)
        {
            MarketplaceAdvisorStoreEntity marketplaceAdvisorStore = store as MarketplaceAdvisorStoreEntity;
            if (marketplaceAdvisorStore == null || marketplaceAdvisorStore.AccountType != 2)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The input label
        /// </summary>
        public override string InputLabel => "Apply to...";

        /// <summary>
        /// Get the input needed for this task
        /// </summary>
        public override EntityType? InputEntityType => EntityType.OrderEntity;

        /// <summary>
        /// Create the user control to configure this task
        /// </summary>
        public override TaskEditor CreateEditor()
        {
            return new MarketplaceAdvisorFlagsEditor(this);
        }

        /// <summary>
        /// Run the task on the input
        /// </summary>
        protected override void Run(List<long> inputKeys)
        {
            foreach (long key in inputKeys)
            {
                MarketplaceAdvisorStoreEntity store = StoreLookup.GetStore(StoreID) as MarketplaceAdvisorStoreEntity;
                if (store == null)
                {
                    continue;
                }

                MarketplaceAdvisorOrderEntity marketplaceAdvisorOrder = OrderLoader.GetEntity(key) as MarketplaceAdvisorOrderEntity;
                if (marketplaceAdvisorOrder != null)
                {
                    try
                    {
                        MarketplaceAdvisorWebClient.CreateInAppDomain(store).UpdateOrderStatus(new MarketplaceAdvisorOrderReference(marketplaceAdvisorOrder), FlagsOn, FlagsOff);
                    }
                    catch (MarketplaceAdvisorException ex)
                    {
                        throw new ActionTaskRunException(ex.Message, ex);
                    }
                }
            }
        }
    }
}
