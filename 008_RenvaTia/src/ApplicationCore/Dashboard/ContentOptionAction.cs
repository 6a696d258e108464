using System;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Dashboard item that runs an action of the program when clicked
    /// </summary>
    public class ContentOptionAction : DashboardItem
    {
        private readonly Action action;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="text">Text to be displayed for the link</param>
        /// <param name="action">Action run when the link is clicked</param>
        public ContentOptionAction(string text, Action action)
            : base(text)
        {
            this.action = action;
        }

        /// <summary>
        /// Handle the link being clicked in the dashboard
        /// </summary>
        protected override void ApplyToControl(Control owner)
        {
            action?.Invoke();
        }
    }
}
