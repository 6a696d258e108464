namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline of the root's data element: the elements of the outline the processing context was given
    /// </summary>
    public class TestOutline : ElementOutline
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TestOutline(ProcessingContext processor) : base(processor)
        {
            if (processor.Outline != null)
            {
                MergeFrom(processor.Outline, null);
            }
        }
    }
}
