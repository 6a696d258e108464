/*
 * Builds a Newegg-only content filter condition on order invoice numbers: it opens an inner-join
 * scope on the Newegg order entity and wraps a string comparison on the qualified invoice-number
 * column in an existence test.
 */
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Stores.Platforms.Newegg.CoreExtensions.Filters
{
    /// <summary>
    /// Newegg InvoiceNumber condition
    /// </summary>
    [ContentFilter("Newegg Invoice Number", "NeweggOrder.InvoiceNumber")]
    [StoreTypeFilter(StoreTypeCode.Newegg)]
    public class NeweggOrderInvoiceNumberCondition : StringCondition
    {
        /// <summary>
        /// Generates the SQL for the given condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // The comparison is built while this scope is open, and the scope is disposed once the
            // return value is computed.
            using (SqlGenerationScope scope = context.CreateScope(EntityType.NeweggOrderEntity, SqlJoinType.Inner, null))
            {
                // The two-argument GenerateSql overload builds the string comparison for the
                // invoice-number column.
                return scope.Exists(GenerateSql(context.Qualify(NeweggOrderFields.InvoiceNumber), context));
            }
        }
    }
}
