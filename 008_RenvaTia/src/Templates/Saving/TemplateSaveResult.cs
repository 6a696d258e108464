/*
 * Template save outcomes. Success is 0 and the default.
 */
namespace RenvaTia.Templates.Saving
{
    public enum TemplateSaveResult
    {
        Success,

        Warning,

        Failure
    }
}
