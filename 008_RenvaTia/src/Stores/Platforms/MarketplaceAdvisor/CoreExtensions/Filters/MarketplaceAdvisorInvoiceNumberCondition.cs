/*
 * Builds the SQL for a string filter on invoice number that matches an order when either its
 * MarketplaceAdvisorOrder row or its MarketplaceAdvisorOrderSearch row satisfies the condition.
 * Each table gets its own inner-join scope, inside which the inherited string comparison is
 * applied to that table's qualified InvoiceNumber column and wrapped in an exists test.
 */
using System;
using RenvaTia.Data.Model;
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
            using (SqlGenerationScope subQuery = context.CreateScope(EntityType.MarketplaceAdvisorOrderEntity,
                                                                     SqlJoinType.Inner, null))
            {
                // Each subquery is produced inside its own using block, so its scope is disposed
                // before the second one is created.
                marketplaceAdvisorOrderQuery =
                    subQuery.Exists(GenerateSql(context.Qualify(MarketplaceAdvisorOrderFields.InvoiceNumber), context));
            }

            using (SqlGenerationScope subQuery = context.CreateScope(EntityType.MarketplaceAdvisorOrderSearchEntity,
                                                                     SqlJoinType.Inner, null))
            {
                marketplaceAdvisorOrderSearchQuery =
                    subQuery.Exists(GenerateSql(context.Qualify(MarketplaceAdvisorOrderSearchFields.InvoiceNumber), context));
            }
            // Parenthesised so the OR of the two exists tests stays one term when combined with
            // other conditions.
            return "(" + marketplaceAdvisorOrderQuery + Environment.NewLine + "OR" + Environment.NewLine + marketplaceAdvisorOrderSearchQuery + ")";
        }
    }
}
