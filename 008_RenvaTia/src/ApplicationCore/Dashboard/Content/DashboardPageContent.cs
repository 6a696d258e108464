/*
 * Holds values fixed at construction and writes them onto a dashboard bar when AssignBar is
 * called. The base is built with the current UTC time. AssignBar lets the base fill the bar first,
 * then sets the icon from the tile kind, the title from logoUrl, the subtitle from messageTitle
 * passed through GetHtml, and the buttons as segments.
 */
using System;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard content for a bulletin
    /// </summary>
    internal class DashboardPageContent : StoreStatusBar
    {
        private readonly string identifier;       
        private readonly DashboardTileKind position;
        private readonly string logoUrl;
        private readonly string messageTitle;        
        private readonly DashboardItem[] messageButtons;

        /// <summary>
        /// Constructor
        /// </summary>        
        public DashboardPageContent(string identifier, DashboardTileKind position, string logoUrl, string messageTitle, params DashboardItem[] buttons)
            : base(DateTime.UtcNow)
        {
            this.identifier = identifier;            
            this.position = position;
            this.logoUrl = logoUrl;
            this.messageTitle = messageTitle;           
            // The array is kept as given, and when no buttons are passed the params array is empty
            // rather than null.
            this.messageButtons = buttons;

        }

        /// <summary>
        /// Identifier for the Dashboard Content
        /// </summary>
        public string Identifier
        {
            get { return identifier; }
        }              

        /// <summary>
        /// Update the view
        /// </summary>
        public override void AssignBar(DashboardBarModel bar)
        {
            // The base runs first, so the four assignments below override anything it sets for
            // icon, title, subtitle or segments.
            base.AssignBar(bar);

            bar.Icon = this.GetBuiltInImage(position);
            bar.Title = this.logoUrl;
            bar.Subtitle = this.GetHtml(this.messageTitle);
            bar.SetSegments(messageButtons);
        }
    }
}
