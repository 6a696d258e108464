using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Stores.Platforms.ChannelAdvisor.Enums;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.CoreExtensions.Filters
{
    /// <summary>
    /// ChannelAdvisor OrderItemBased filter condition builder.
    /// </summary>
    [ContentFilter("ChannelAdvisor Fullfilled By Amazon", "ChannelAdvisorOrderItem.IsFBA")]
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorIsFBACondition : BooleanCondition
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorIsFBACondition() : base("Yes", "No")
        {
        }

        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderItemEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderItemFields.IsFBA), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor OrderItemBased filter condition builder.
    /// </summary>
    [ContentFilter("ChannelAdvisor MPN", "ChannelAdvisorOrderItem.MPN")]
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorMPNCondition : StringCondition
    {
        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            return GenerateSql(context.Qualify(OrderItemFields.MPN), context);
        }
    }

    /// <summary>
    /// ChannelAdvisor flag type filter condition builder.
    /// </summary>
    [ContentFilter("ChannelAdvisor Flag Type", "ChannelAdvisorOrder.FlagType")]
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorFlagTypeCondition : EnumCondition<ChannelAdvisorFlagType>
    {
        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderFields.FlagType), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor checkout status filter condition builder.
    /// </summary>
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    [ContentFilter("ChannelAdvisor Checkout Status", "ChannelAdvisorOrder.CheckoutStatus")]
    public class ChannelAdvisorCheckoutStatusCondition : EnumCondition<ChannelAdvisorCheckoutStatus>
    {
        /// <summary>
        /// Constructs a new instance of the ChannelAdvisorCheckoutStatusCondition
        /// </summary>
        public ChannelAdvisorCheckoutStatusCondition() : base()
        {
            Value = ChannelAdvisorCheckoutStatus.Completed;
        }

        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderFields.OnlineCheckoutStatus), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor payment status filter condition builder.
    /// </summary>
    [ContentFilter("ChannelAdvisor Payment Status", "ChannelAdvisorOrder.PaymentStatus")]
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorPaymentStatusCondition : EnumCondition<ChannelAdvisorPaymentStatus>
    {
        /// <summary>
        /// Constructs a new instance of the ChannelAdvisorPaymentStatusCondition
        /// </summary>
        public ChannelAdvisorPaymentStatusCondition() : base()
        {
            Value = ChannelAdvisorPaymentStatus.Cleared;
        }

        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderFields.OnlinePaymentStatus), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor shipping status filter condition builder.
    /// </summary>
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    [ContentFilter("ChannelAdvisor Shipping Status", "ChannelAdvisorOrder.ShippingStatus")]
    public class ChannelAdvisorShippingStatusCondition : EnumCondition<ChannelAdvisorShippingStatus>
    {
        /// <summary>
        /// Constructs a new instance of the ChannelAdvisorShippingStatusCondition
        /// </summary>
        public ChannelAdvisorShippingStatusCondition() : base()
        {
            Value = ChannelAdvisorShippingStatus.Shipped;
        }

        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderFields.OnlineShippingStatus), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor Distribution Center Code filter condition builder.
    /// </summary>
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    [ContentFilter("ChannelAdvisor Distribution Center Code", "ChannelAdvisorOrderItem.DistributionCenter")]
    public class ChannelAdvisorDistributionCenterCondition : StringCondition
    {
        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderItemEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderItemFields.DistributionCenter), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor Marketplace filter condition builder.
    /// </summary>
    [ContentFilter("ChannelAdvisor Marketplace", "ChannelAdvisorOrderItem.SiteName")]
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorMarketplaceNameCondition : StringCondition
    {
        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderItemEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderItemFields.MarketplaceName), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor Marketplace Buyer filter condition builder.
    /// </summary>
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    [ContentFilter("ChannelAdvisor Buyer ID", "ChannelAdvisorOrderItem.BuyerID")]
    public class ChannelAdvisorMarketplaceBuyerCondition : StringCondition
    {
        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderItemEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderItemFields.MarketplaceBuyerID), context));
            }
        }
    }

    /// <summary>
    /// ChannelAdvisor Sales Id filter condition builder.
    /// </summary>
    [ContentFilter("ChannelAdvisor Sales ID", "ChannelAdvisorOrderItem.SalesSourceID")]
    [StoreTypeFilter(StoreTypeCode.ChannelAdvisor)]
    public class ChannelAdvisorMarketplaceSalesIDCondition : StringCondition
    {
        /// <summary>
        /// Generates the sql where clause for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            using (SqlGenerationScope scope = context.CreateScope(EntityType.ChannelAdvisorOrderItemEntity, SqlJoinType.Inner, null))
            {
                return scope.Exists(GenerateSql(context.Qualify(ChannelAdvisorOrderItemFields.MarketplaceSalesID), context));
            }
        }
    }
}
