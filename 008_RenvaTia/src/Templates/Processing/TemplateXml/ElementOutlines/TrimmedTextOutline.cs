namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a text value that is output trimmed
    /// </summary>
    public class TrimmedTextOutline : ElementOutline
    {
        private string text;

        /// <summary>
        /// Class constructor
        /// </summary>
        public TrimmedTextOutline(ProcessingContext tokenProcessor)
            : base(tokenProcessor)
        {
            AddUnnamedValue(() => text.Trim());
        }

        /// <summary>
        /// Create the outline for the given text
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            return new TrimmedTextOutline(GetProcessor) { text = (string) entity };
        }
    }
}
