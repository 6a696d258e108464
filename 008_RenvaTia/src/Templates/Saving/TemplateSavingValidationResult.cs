/*
 * Delegate for template saved events, carrying TemplateSaveDialogEventArgs.
 */
namespace RenvaTia.Templates.Saving
{
    public delegate void TemplateSavedHandler(object sender, TemplateSaveDialogEventArgs e);
}
