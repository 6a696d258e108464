/*
 * Delegate for template saving events, carrying TemplateSaveCompletedEventArgs.
 */
namespace RenvaTia.Templates.Saving
{
    public delegate void TemplateSavingHandler(object sender, TemplateSaveCompletedEventArgs e);
}
