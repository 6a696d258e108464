using System;

namespace RenvaTia.Data.Grid.DetailView
{
    /// <summary>
    /// The detail view settings of a grid (its layout, the template it shows under each row and how
    /// many rows of it), and the row heights the grids and their panels size themselves by
    /// </summary>
    public class DetailViewMetrics
    {
        /// <summary>
        /// The largest zoom level (number of detail rows) the view offers
        /// </summary>
        public const int MaxZoomLevel = 10;

        /// <summary>
        /// The height of one grid row
        /// </summary>
        public const int RowHeight = 17;

        /// <summary>
        /// The height of the header row drawn above a group of rows sharing a parent
        /// </summary>
        public const int ParentRowHeight = 21;

        DetailViewMode viewMode = DetailViewMode.Grid;
        long templateID;
        int zoomLevel;

        /// <summary>
        /// Raised when any of the settings changes
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// How the detail view is laid out
        /// </summary>
        public DetailViewMode ViewMode
        {
            get { return viewMode; }
            set { if (viewMode != value) { viewMode = value; OnChanged(); } }
        }

        /// <summary>
        /// The template shown in the detail view
        /// </summary>
        public long TemplateID
        {
            get { return templateID; }
            set { if (templateID != value) { templateID = value; OnChanged(); } }
        }

        /// <summary>
        /// The number of detail rows shown, 0 to MaxZoomLevel
        /// </summary>
        public int ZoomLevel
        {
            get { return zoomLevel; }
            set
            {
                value = Math.Max(0, Math.Min(MaxZoomLevel, value));
                if (zoomLevel != value) { zoomLevel = value; OnChanged(); }
            }
        }

        void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
