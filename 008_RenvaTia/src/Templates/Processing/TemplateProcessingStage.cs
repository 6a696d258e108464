/*
 * Template processing stages, listed from Queued through Saving to Completed, with Failed last.
 */
namespace RenvaTia.Templates.Processing
{
    public enum TemplateProcessingStage
    {
        Queued,
        Rendering,
        Rendered,
        Saving,
        Completed,
        Failed
    }
}
