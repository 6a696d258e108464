using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.PaymentDetails
{
    /// <summary>
    /// Condition on the label of a payment detail
    /// </summary>
    [ContentFilter("Payment Detail Label", "PaymentDetail.Label")]
    public class PaymentDetailLabelCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(OrderPaymentDetailFields.Label), context);
    }
}
