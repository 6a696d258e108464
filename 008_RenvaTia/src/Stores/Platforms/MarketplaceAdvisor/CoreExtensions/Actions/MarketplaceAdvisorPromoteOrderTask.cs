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
    /// Action to promote the order.
    /// </summary>
    [ActionTask("Promote order", "MarketplaceAdvisorPromoteOrder", ActionTaskCategory.Update)]
    public class MarketplaceAdvisorPromoteOrderTask : StoreInstanceTaskBase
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
        public override string InputLabel => "Apply To...";

        /// <summary>
        /// Get the input needed for this task
        /// </summary>
        public override EntityType? InputEntityType => EntityType.OrderEntity;

        /// <summary>
        /// Create the user control to configure this task
        /// </summary>
        public override TaskEditor CreateEditor()
        {
            return new InfoMessageEditor("Order Name");
        }

        /// <summary>
        /// Run the task on the input
        /// </summary>
        protected override void Run(List<long> inputKeys)
        {
            MarketplaceAdvisorStoreEntity store = StoreLookup.GetStore(StoreID) as MarketplaceAdvisorStoreEntity;

            if (store == null)
            {
                return;
            }

            foreach (long key in inputKeys)
            {
                MarketplaceAdvisorOrderEntity marketplaceAdvisorOrder = OrderLoader.GetEntity(key) as MarketplaceAdvisorOrderEntity;
                if (marketplaceAdvisorOrder != null)
                {
                    try
                    {
                        MarketplaceAdvisorWebClient.CreateInAppDomain(store).UpdateOrderPromotion(new MarketplaceAdvisorOrderReference(marketplaceAdvisorOrder));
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
