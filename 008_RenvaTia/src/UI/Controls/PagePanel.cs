using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// One page of a PageNavigator; its Text is its entry in the navigator's list
    /// </summary>
    public class PagePanel : Panel
    {
        /// <summary>
        /// A page without a name
        /// </summary>
        public PagePanel()
        {
        }

        /// <summary>
        /// A page listed under the given name
        /// </summary>
        public PagePanel(string text)
        {
            Text = text;
        }
    }
}
