using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Emails
{
    /// <summary>
    /// Condition on the date an email was sent
    /// </summary>
    [ContentFilter("Email Date", "Email.Date")]
    public class EmailDateCondition : DateCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(EmailOutboundFields.SentDate), context);
    }
}
