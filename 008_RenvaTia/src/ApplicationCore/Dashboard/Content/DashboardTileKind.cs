namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Kinds of dashboard content
    /// </summary>
    public enum DashboardTileKind
    {
        /// <summary>
        /// Values follow declaration order from 0; reordering changes any stored kind.
        /// </summary>
        Summary,

        Sales,

        Shipments,

        Alerts,

        Trends,

        Activity,

        Custom
    }
}
