/*
 * Delegate for link click events, carrying HtmlElementEventArgs.
 */
using System.Windows.Forms;

namespace RenvaTia.UI.Controls.Html
{
    public delegate void HtmlLinkClickedHandler(object sender, HtmlElementEventArgs e);
}
