using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Base of the dated message bars (server messages, bulletins): the dashboard shows the newest first and
    /// remembers a closed one through MarkDismissed
    /// </summary>
    public abstract class StoreStatusBar : DashboardWidget
    {
        static readonly Regex markup = new Regex("<[^>]*>", RegexOptions.Compiled);

        readonly DateTime published;
        bool dismissOnClose = true;

        /// <summary>
        /// Constructor: when the message was published
        /// </summary>
        protected StoreStatusBar(DateTime published)
        {
            this.published = published;
        }

        /// <summary>
        /// When the message was published: the dashboard sorts these bars by it, newest first
        /// </summary>
        public DateTime StoreName => published;

        /// <summary>
        /// Whether the bar's close link is shown
        /// </summary>
        public bool IsVisible { get; set; } = true;

        /// <summary>
        /// Whether closing the bar marks the message dismissed (true unless set otherwise)
        /// </summary>
        public void SetIgnoreIfShowed(bool value) => dismissOnClose = value;

        /// <summary>
        /// Fill the bar the dashboard gave us
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            Populate(dashboardBar);
        }

        /// <summary>
        /// Show the message on the bar
        /// </summary>
        public virtual void Populate(DashboardBarModel consumer)
        {
            consumer.ActionVisible = IsVisible;
        }

        /// <summary>
        /// The bar was closed: dismiss the message unless told not to
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            if (dismissOnClose)
            {
                MarkDismissed();
            }
        }

        /// <summary>
        /// Record that the user dismissed the message; nothing to record by default
        /// </summary>
        public virtual void MarkDismissed()
        {
        }

        /// <summary>
        /// The program's own image for a kind of content
        /// </summary>
        protected Image GetBuiltInImage(DashboardTileKind kind)
        {
            switch (kind)
            {
                case DashboardTileKind.Sales: return Resources.currency_dollar16;
                case DashboardTileKind.Shipments: return Resources.box_closed16;
                case DashboardTileKind.Alerts: return Resources.exclamation16;
                case DashboardTileKind.Activity: return Resources.clock;
                case DashboardTileKind.Custom: return Resources.blank16;
                default: return Resources.information16;
            }
        }

        /// <summary>
        /// The text of a message that may hold HTML markup, as the bar's plain label shows it
        /// </summary>
        protected string GetHtml(string text) => WebUtility.HtmlDecode(markup.Replace(text ?? string.Empty, string.Empty));
    }
}
