using System.ComponentModel;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A page navigator is about to leave the given page; Cancel keeps it
    /// </summary>
    public class TabSelectEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Leaving the given page
        /// </summary>
        public TabSelectEventArgs(PagePanel page)
        {
            Page = page;
        }

        /// <summary>
        /// The page being left
        /// </summary>
        public PagePanel Page { get; }
    }

    /// <summary>
    /// A page navigator has shown another page
    /// </summary>
    public class NavigationEventArgs : System.EventArgs
    {
    }
}
