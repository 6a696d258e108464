using RenvaTia.ApplicationCore.Dashboard.Content;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Where and how a dashboard tile is shown
    /// </summary>
    public class DashboardPlacement
    {
        public string Title { get; set; } = string.Empty;

        public string Caption { get; set; } = string.Empty;

        public DashboardTileKind Content { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
