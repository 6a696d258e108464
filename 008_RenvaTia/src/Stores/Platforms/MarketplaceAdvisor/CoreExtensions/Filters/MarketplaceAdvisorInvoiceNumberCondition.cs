using System;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Filters
{
    /// <summary>
    /// Filter condition for invoice numbers
    /// </summary>
    [ContentFilter("MarketplaceAdvisor Invoice #", "MarketplaceAdvisorOrder.InvoiceNumber")]
    [StoreTypeFilter(StoreTypeCode.MarketplaceAdvisor)]
    public class MarketplaceAdvisorInvoiceNumberCondition : StringCondition
    {
        /// <summary>
        /// Generates the sql for this condition.
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            string marketplaceAdvisorOrderQuery = string.Empty;
            string marketplaceAdvisorOrderSearchQuery = string.Empty;
            using (SqlGenerationScope subQuery = context.ForSubquery(OrderFields.OrderID,
                                                                     MarketplaceAdvisorOrderFields.OrderID,
                                                                     SqlJoinType.AnyChild, null))
            {
                marketplaceAdvisorOrderQuery =
                    subQuery.Sql(GenerateSql(context.AsField(MarketplaceAdvisorOrderFields.InvoiceNumber), context));
            }

            using (SqlGenerationScope subQuery = context.ForSubquery(OrderFields.OrderID,
                                                                     MarketplaceAdvisorOrderSearchFields.OrderID,
                                                                     SqlJoinType.AnyChild, null))
            {
                marketplaceAdvisorOrderSearchQuery =
                    subQuery.Sql(GenerateSql(context.AsField(MarketplaceAdvisorOrderSearchFields.InvoiceNumber), context));
            }
            return marketplaceAdvisorOrderQuery + Environment.NewLine + "UNION" + Environment.NewLine + marketplaceAdvisorOrderSearchQuery;
        }
    }
}
