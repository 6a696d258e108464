using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;

namespace RenvaTia.Filters.Grid
{
    /// <summary>
    /// Grid for viewing the records of a filter
    /// </summary>
    public partial class FilterContentGrid : IPagedGrid
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FilterContentGrid));
        private const int purposeWithoutProgress = 1;
        private FilterTarget target;
        private FilterNodeEntity filterNode;
        private FilterCounts currentCount;

        bool animating = false;

        bool showAlternateSelectionHighlight = false;

        private ElementClickDispatcher elementClickDispatcher;

        // The image of the animating arrows
        private Image loadingImage = Resources.arrows_blue;
        private string emptyMessage = string.Empty;

        /// <summary>
        /// Raised when a grid row is double clicked
        /// </summary>
        public ElementClickDispatcher GetElementClickDispatcher()
        {
            return elementClickDispatcher;
        }

        /// <summary>
        /// Set what is raised when a grid row is double clicked
        /// </summary>
        internal void SetElementClickDispatcher(ElementClickDispatcher dispatcher)
        {
            elementClickDispatcher = dispatcher;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterContentGrid(FilterTarget target)
        {
            this.target = target;

            SetGridName("");
            PrepareGridColumns();
            SetPopulator(new RecordGridPopulator());
            Disposed += OnDisposed;
            AddCellMouse(new GridActionHandler(OnCellContentClick));

            RegistryStore settings = new RegistryStore("");
            showAlternateSelectionHighlight = settings.GetValue("", false);
        }
        
        /// <summary>
        /// The Filter Target we are associated with
        /// </summary>
        public FilterTarget GetTarget()
        {
            return target;
        }

        /// <summary>
        /// Clear the contents of the grid
        /// </summary>
        public void ClearFilter()
        {
           ((RecordGridPopulator) GetPopulator()).ClearQueue();
           SetFilterNode(null);
        }

        /// <summary>
        /// The filter node the grid is currently bound to
        /// </summary>
        public FilterNodeEntity GetFilterNode()
        {
            return filterNode;
        }

        /// <summary>
        /// Set the filter node the grid is currently bound to
        /// </summary>
        public void SetFilterNode(FilterNodeEntity filterNodeEntity)
        {
            this.filterNode = filterNodeEntity;
            Refresh();
        }

        /// <summary>
        /// Update the grid using the current filter
        /// </summary>
        public override void ForceRefresh()
        {
            UpdateFromFilterNode(true);
        }

        /// <summary>
        /// Update the grid using the current filter
        /// </summary>
        public override void Refresh()
        {
            UpdateFromFilterNode(false);
        }

        /// <summary>
        /// Update the grid using the current filter
        /// </summary>
        [ActionTiming]
        private bool UpdateFromFilterNode(bool forceContentUpdate)
        {
            FilterCounts newestCount = filterNode == null ? null :
                FilterCache.GetCounts(filterNode.FilterNodeID);

            bool newContentIDArrived = false;
            bool newRecordColumnsAvailable = false;

            if (newestCount != null)
            {
                if (currentCount == null || currentCount.FilterNodeID != newestCount.FilterNodeID)
                {
                    newRecordColumnsAvailable = true;
                }

                if (currentCount == null || currentCount.FilterNodeContentID != newestCount.FilterNodeContentID)
                {
                    newContentIDArrived = true;
                }
            }
            else if (currentCount != null)
            {
                newRecordColumnsAvailable = true;
                newContentIDArrived = true;
            }
            else
            {
                // It means we've been called to reload when nothing changed, so just return
                return false;
            }

            if (!newContentIDArrived && !forceContentUpdate && currentCount.CountVersion == newestCount.CountVersion)
            {
                SetLoadingState(false);
                log.InfoFormat("Filter content is same version {0}", newestCount.CountVersion);
                return false;
            }
            else if (newRecordColumnsAvailable)
            {
                SetColumnsUpdating(true);
                if (currentCount != null)
                {
                    GetPopulator().SaveColumns(this);
                }

                if (newestCount != null)
                {
                    GetPopulator().LoadColumns(this);
                    GetPopulator().ApplyColumnLayout(this);
                }
                else
                {
                    Columns.Clear();
                }

                SetColumnsUpdating(false);
            }

            currentCount = newestCount;

            FilterContentRow rowSource = (newestCount == null) ? null : new FilterContentRow(
                FilterNodeFactory.GetTargetEntityType(target),
                newestCount);

            if (newContentIDArrived)
            {
                SetState(false);
                SetRowSource(rowSource);
                if (Rows.Count > 0)
                {
                    Rows[0].EnsureVisible();
                }
            }
            else
            {
                ResetState(rowSource);
            }

            return true;
        }

        /// <summary>
        /// A row is populating, check its selection state and things
        /// </summary>
        protected override void OnRowsUpdated(int row, bool isInSelection)
        {
            base.OnRowsUpdated(row, isInSelection);

            if (showAlternateSelectionHighlight == true && row == 1 && FilterIdGenerator.IsQuickFilter(GetFilterNode().FilterID))
            {
                Rows[0].Selected = true;
            }            
        }

        /// <summary>
        /// Changes if the grid is in animation mode
        /// </summary>
        private void BeginTransition(bool value)
        {
            if (value && !animating)
            {
                animating = true;

                ImageAnimator.Animate(loadingImage, OnFrameChanged);
            }

            if (!value && animating)
            {
                animating = false;

                ImageAnimator.StopAnimate(loadingImage, OnFrameChanged);
            }
        }

        /// <summary>
        /// A new frame of the loading image is ready
        /// </summary>
        private void OnFrameChanged(object sender, EventArgs e)
        {
            if (Disposing)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(OnFrameChanged), sender, e);
                return;
            }

            if (!animating)
            {
                return;
            }

            // update the frame
            ImageAnimator.UpdateFrames(loadingImage);

            // Redraw
            Invalidate();
        }

        /// <summary>
        /// Message to display when grid is empty
        /// </summary>
        public string GetEmptyText()
        {
            return emptyMessage;
        }

        /// <summary>
        /// Set the message to display when grid is empty
        /// </summary>
        public void SetEmptyText(string value)
        {
            if (value == null)
            {
                value = string.Empty;
            }

            if (value != emptyMessage)
            {
                emptyMessage = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Mouse has been double clicked
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            if (GetElementClickDispatcher() == null)
            {
                base.OnMouseDoubleClick(e);
                return;
            }

            PagedGridRow clickedRow = GetElementAt(new Point(e.Location.X, e.Location.Y + VScrollOffset)) as PagedGridRow;

            if (clickedRow != null)
            {
                GetElementClickDispatcher().Invoke(null, new PagingEventArgs(clickedRow));
            }
        }

        /// <summary>
        /// Button on the grid was clicked
        /// </summary>
        private void OnCellContentClick(object sender, GridActionEventArgs e)
        {
            GridActionDisplayType actionDisplayType = e.GetColumn().DisplayType as GridActionDisplayType;
            if (actionDisplayType == null)
            {
                return;
            }

            Action<object, GridActionEventArgs> actionFunc = actionDisplayType.ActionData as Action<object, GridActionEventArgs>;
            if (actionFunc != null)
            {
                actionFunc(sender, e);
            }
        }

        /// <summary>
        /// Draw the grid
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle drawRect = ClientRectangle;
            drawRect.Inflate(-5, -5);
            drawRect.Offset(0, 30);

            bool isAnimating = false;

            if (drawRect.Width > 0 && drawRect.Height > 0)
            {
                // No filter (nor rows shown in its place)
                if (GetFilterNode() == null && Rows.Count == 0)
                {
                    string searching = string.Format("please choose a filter");

                    TextRenderer.DrawText(e.Graphics, searching, Font, drawRect, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                }
                // If it needs loading, show the updating text and keep animating
                else if (currentCount != null && 
                    (currentCount.Status == FilterNodeStatus.Loading || currentCount.Status == FilterNodeStatus.LoadingContent) &&
                    GetFilterNode().Purpose != purposeWithoutProgress)
                {
                    isAnimating = true;
                    
                    string searching = string.Format("Updating {0}...", GetFilterNode().Filter.IsFolder ? "folder" : "search");

                    e.Graphics.DrawImage(loadingImage, drawRect.X, drawRect.Top, 16, 16);
                    drawRect.Offset(18, 1);

                    TextRenderer.DrawText(e.Graphics, searching, Font, drawRect, ForeColor, TextFormatFlags.WordBreak);
                }
                // Show empty message stating no records
                else if (Rows.Count == 0)
                {
                    string noRecords = string.Format("There are no {0}s.", EnumDescriptions.GetDescription((FilterTarget) GetFilterNode().Filter.FilterTarget).ToLowerInvariant());
                    if (GetEmptyText().Length > 0)
                    {
                        noRecords = emptyMessage;
                    }

                    TextRenderer.DrawText(e.Graphics, noRecords, Font, drawRect, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
                }
            }

            BeginTransition(isAnimating);
        }

        /// <summary>
        /// The grid is being disposed
        /// </summary>
        private void OnDisposed(object sender, EventArgs e)
        {
            BeginTransition(false);
        }
    }
}
