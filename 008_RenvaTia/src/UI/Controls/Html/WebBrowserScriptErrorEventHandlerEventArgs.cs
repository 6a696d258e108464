/*
 * Delegate for form submit events, carrying TextCancelEventArgs.
 */
namespace RenvaTia.UI.Controls.Html
{
    public delegate void HtmlFormSubmitHandler(object sender, TextCancelEventArgs e);
}
