using System;
using Selteza.Shared.Net;
using log4net;
using RenvaTia.Properties;
using Selteza.Shared.UI;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Dashboard item that opens a URL in the web browser when clicked
    /// </summary>
    public class DashboardLinkItem : DashboardItem
    {
        Uri url;
        /// <summary>
        /// Constructor for a link built from a URL string.
        /// </summary>
        /// <param name="text">Text to be displayed for the link.</param>
        /// <param name="helpMessage">URL to open.  If empty or null, clicking the link does nothing</param>
        public DashboardLinkItem(string text, string helpMessage)
            : base(text)
        {
            if (!string.IsNullOrEmpty(helpMessage))
            {
                url = new Uri(helpMessage);
            }
        }

        /// <summary>
        /// Constructor for a link that will open the request url in the user's browser when clicked.  
        /// If the uri is null, clicking the link does nothing.
        /// </summary>
        /// <param name="text">Text to be displayed for the link.</param>
        /// <param name="uri">Uri that will be opened in the user's browser when the dashboard link is clicked</param>
        public DashboardLinkItem(string text, Uri uri)
            : base(text)
        {
            url = uri;
        }

        /// <summary>
        /// Handle the link being clicked in the dashboard
        /// </summary>
        protected override void ApplyToControl(Control owner)
        {
            if (url != null)
            {
                NetworkErrorClassifier.OpenUrl(url.AbsoluteUri, owner);
            }
        }
    }
}
