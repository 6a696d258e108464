/*
 * Delegate for navigation events, carrying HtmlObjectEventArgs.
 */
namespace RenvaTia.UI.Controls.Html
{
    public delegate void HtmlNavigateHandler(object sender, HtmlObjectEventArgs e);
}
