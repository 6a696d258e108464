namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    using System.Drawing;
    using Data.Model.EntityClasses;
    using Dashboard;
    using Properties;

    /// <summary>
    /// Item to show regarding a store that needs attention
    /// </summary>
    public class StoreDashboardContent : DashboardWidget
    {
        private readonly string identifier;
        private readonly string storeName;
        private readonly Image image;
        private readonly string buttonText;
        private readonly DashboardItem[] links;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreDashboardContent(StoreEntity store, string typeName, Image image, string buttonText, params DashboardItem[] links)
        {
            identifier = string.Format(Resources.StoreDashboardItemIdentifierFormat, store.StoreID, typeName);
            this.image = image;
            storeName = store.StoreName;
            this.buttonText = buttonText;
            this.links = links;
        }

        /// <summary>
        /// Apply the state to the dashboard bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            ShowInDashboardBar(this);
        }

        /// <summary>
        /// Install the given state into the dashboard
        /// </summary>
        public void ShowInDashboardBar(StoreDashboardContent dump)
        {
            DashboardBar.Icon = dump.image;
            DashboardBar.Title = dump.storeName;
            DashboardBar.Subtitle = dump.buttonText;
            DashboardBar.SetSegments(dump.links);
            DashboardBar.ActionVisible = false;
        }

        /// <summary>
        /// Identifier of the dashboard item
        /// </summary>
        public string Identifier => identifier;

        /// <summary>
        /// Name of the store that needs attention
        /// </summary>
        public string StoreName => storeName;
    }
}
