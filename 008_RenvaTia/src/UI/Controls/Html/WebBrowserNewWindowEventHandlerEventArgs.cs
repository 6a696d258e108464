/*
 * Delegate for image load events, carrying an HtmlTextValue.
 */
namespace RenvaTia.UI.Controls.Html
{
    public delegate void HtmlImageLoadedHandler(object sender, HtmlTextValue e);
}
