using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Filters.Content.Conditions.Notes
{
    /// <summary>
    /// Condition on the text of a note
    /// </summary>
    [ContentFilter("Note Text", "Note.Text")]
    public class NoteTextCondition : StringCondition
    {
        /// <summary>
        /// Generate the SQL for the condition
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context) => GenerateSql(context.Qualify(NoteFields.Text), context);
    }
}
