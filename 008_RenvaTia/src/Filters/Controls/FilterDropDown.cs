using System;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid.Rendering;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.UI;
using RenvaTia.UI.Controls;
using RenvaTia.Users;

namespace RenvaTia.Filters.Controls
{
    /// <summary>
    /// A control that allows you select a filter from a drop down
    /// </summary>
    public class FilterDropDown : PopupComboBox
    {
        /// <summary>
        /// Occurs when the selected filter changes
        /// </summary>
        public event EventHandler SelectedFilterChanged;
        
        // The actual search tree
        FilterPanel searchTree;

        // Holds the popup window that the search tree list is displayed in
        PopupWindow filterPopupWindow;

        // The selected node and the state it had when it was selected
        FilterNodeEntity filterNode;
        byte[] filterNodeRowVersion;
        byte[] filterRowVersion;
        FilterCounts filterCounts;

        // Formatting used when drawing text
        TextFormattingInformation textFormatting;

        // If we are in size to fit mode
        bool autoSize = false;

        // The filter name the width was last sized for
        private string filterSearch = String.Empty;

        private readonly Image arrowDown = Resources.arrows_blue;
        private readonly Image arrowUp = Resources.arrows_white;

        bool isAnimatingArrow = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterDropDown()
        {
            textFormatting = new TextFormattingInformation();
            textFormatting.StringFormat = new StringFormat(StringFormatFlags.NoWrap);
            textFormatting.TextFormatFlags = TextFormatFlags.Default;

            // Initialize the tree
            searchTree = new FilterPanel();
            searchTree.HideOnSavedSearches = true;
            searchTree.BorderStyle = BorderStyle.None;
            searchTree.HotTracking = true;
            searchTree.AutoRefreshCalculatingCounts = true;
            searchTree.VisibleChanged += OnSearchTreeVisibleChanged;

            // This is the window to be displayed when the dropdown panel is dropped
            filterPopupWindow = new PopupWindow(searchTree);
            filterPopupWindow.ViewMode = ViewMode.Compact;
            filterPopupWindow.Closed += OnPopupWindowClosed;

            DropDownPopup = filterPopupWindow;
        }

        /// <summary>
        /// Set the list of targets that the filters will appear for
        /// </summary>
        public void SetFilterTargets(params FilterTarget[] targets)
        {
            // Just in case we are re-using.  We don't want to generate change notifications yet as
            // we are still configuring our state
            searchTree.SelectedFilterNodeChanged -= OnSelectedFilterNodeChanged;
            searchTree.LoadTargets(targets);
            searchTree.SelectedFilterNodeChanged += OnSelectedFilterNodeChanged;

            searchTree.ApplyFolderState(new TemplateFolderState(UserSession2.User.Settings.OrderFilterExpandedFolders));
        }

        /// <summary>
        /// Determines whether quick filters
        /// </summary>
        public bool AllowQuickFilter
        {
            get
            {
                return searchTree.AllowQuickFilter;
            }
            set
            {
                searchTree.AllowQuickFilter = value;
            }
        }

        /// <summary>
        /// Determines whether a user can create any new limited views
        /// </summary>
        public bool AllowMyFilters
        {
            get
            {
                return searchTree.AllowMyFilters;
            }
            set
            {
                searchTree.AllowMyFilters = value;
            }
        }

        /// <summary>
        /// The active search node of the tree
        /// </summary>
        public FilterNodeEntity ActiveSearchNode
        {
            get
            {
                return searchTree.ActiveSearchNode;
            }
            set
            {
                searchTree.ActiveSearchNode = value;
            }
        }

        /// <summary>
        /// The id of the selected FilterNode within the list, or 0 if none is selected
        /// </summary>
        public long SelectedFilterNodeId
        {
            get
            {
                return (filterNode == null) ? 0 : filterNode.FilterNodeID;
            }
            set
            {
                searchTree.SelectedFilterNodeChanged -= OnSelectedFilterNodeChanged;
                searchTree.SelectedFilterNodeID = value;
                searchTree.SelectedFilterNodeChanged += OnSelectedFilterNodeChanged;

                if (SelectedFilterNodeId != searchTree.SelectedFilterNodeID)
                {
                    filterNode = searchTree.SelectedFilterNode;
                    UpdateSize();

                    if (SelectedFilterChanged != null)
                    {
                        SelectedFilterChanged(this, EventArgs.Empty);
                    }

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The selected FilterNode within the list, or null if none is selected
        /// </summary>
        public FilterNodeEntity SelectedFilterNode
        {
            get
            {
                return filterNode;
            }
            set
            {
                searchTree.SelectedFilterNodeChanged -= OnSelectedFilterNodeChanged;
                searchTree.SelectedFilterNode = value;
                searchTree.SelectedFilterNodeChanged += OnSelectedFilterNodeChanged;

                if (SelectedFilterNodeId == searchTree.SelectedFilterNodeID)
                {
                    if (searchTree.SelectedFilterNode == null)
                    {
                        return;
                    }

                    // If it's the same search, and the row versions are unchanged, no need to do anything
                    if (BinaryComparer.AreEqual(filterNodeRowVersion, searchTree.SelectedFilterNode.RowVersion) &&
                        BinaryComparer.AreEqual(filterRowVersion, searchTree.SelectedFilterNode.Filter.RowVersion) &&
                        Object.ReferenceEquals(filterCounts, FilterCache.GetCounts(searchTree.SelectedFilterNodeID)))
                    {
                        return;
                    }
                }

                filterNode = searchTree.SelectedFilterNode;
                UpdateState();

                if (SelectedFilterChanged != null)
                {
                    SelectedFilterChanged(this, EventArgs.Empty);
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Indicates if the state of the selected filter is the enabled state
        /// </summary>
        public bool IsSelectedFilterEnabled
        {
            get
            {
                return filterNode != null && filterNode.Filter.State == (byte) FilterState.Enabled;
            }
        }

        /// <summary>
        /// Indicates if the selected filter belongs to the current user's layout
        /// </summary>
        public bool IsSelectedFilterShown
        {
            get
            {
                return filterNode != null && FilterNodeFactory.IsCurrentUserLayout(filterNode);
            }
        }

        /// <summary>
        /// Refresh the tree
        /// </summary>
        public void RefreshTree()
        {
            searchTree.RefreshCounts();
        }

        /// <summary>
        /// Rebuild the tree
        /// </summary>
        public void RebuildTree()
        {
            searchTree.ReloadTree();
        }

        /// <summary>
        /// Indicates if the width should automatically size according to the selected filter name
        /// </summary>
        public bool AutoSizeWidth
        {
            get
            {
                return autoSize;
            }
            set
            {
                autoSize = value;

                UpdateSize();
            }
        }

        /// <summary>
        /// The preferred size of the drop down
        /// </summary>
        protected override Size GetPreferredDropDownSize()
        {
            if (filterNode != null)
            {
                searchTree.ExpandToFilterNode(filterNode);
            }

            return searchTree.IdealSize;
        }

        /// <summary>
        /// Display the filter
        /// </summary>
        [ActionTiming]
        protected override void OnDrawSelectedItem(Graphics g, Color foreColor, Rectangle bounds)
        {
            bool specializedStyle = false;

            if (filterNode != null)
            {
                if (filterSearch != filterNode.Filter.Name)
                {
                    UpdateSize();
                }

                // adding an offset to move the name away a bit from the left size
                bounds.Offset(1, 0);
                Image icon = FilterNodeFactory.GetNodeImage(filterNode, false);

                // Render the icon
                if (Enabled)
                {
                    g.DrawImage(icon, bounds.Left, bounds.Top, icon.Width, icon.Height);
                }
                else
                {
                    ControlPaint.DrawImageDisabled(g, icon, bounds.Left, bounds.Top, BackColor);
                }

                int spaceBetweenText = 5;

                // Shift the bounds to the right to account for the text
                bounds.Offset(icon.Width + spaceBetweenText, 1);
                bounds.Width -= icon.Width + spaceBetweenText;

                // Create the font to display with
                Font displayFont = new Font(Font, Font.Style);
                Color displayForeColor = foreColor;

                StrikeoutTextStyle appearance = new StrikeoutTextStyle(Font);
                bool useStrikeout = filterNode.Filter.State == 0;
                if (useStrikeout)
                {
                    displayFont.Dispose();
                    displayFont = appearance.Font;
                    displayForeColor = appearance.TextColor;
                }

                // Render the search name
                IndependentText.DrawText(g, filterNode.Filter.Name, displayFont, bounds, textFormatting, displayForeColor);

                // Render the count
                string countText = GetCountText(filterNode);
                if (isAnimatingArrow && countText != null)
                {
                    BeginInvoke(new MethodInvoker(RefreshSelectedFilter));
                }
                SetAnimating(countText == null);
                Color underlineColor = specializedStyle || !Enabled ? foreColor : Color.Blue;
                if (useStrikeout)
                {
                    underlineColor = appearance.TextColor;
                }

                Size nameSize = IndependentText.MeasureText(g, filterNode.Filter.Name, Font, textFormatting);

                Rectangle bounds2 = bounds;
                bounds2.X += nameSize.Width;
                bounds2.Width -= nameSize.Width;

                if (countText != null)
                {
                    IndependentText.DrawText(g, countText, displayFont, bounds2, textFormatting, underlineColor);
                }
                else
                {
                    string watermark = "Round Updates?";
                    IndependentText.DrawText(g, watermark, Font, bounds2, textFormatting, underlineColor);

                    bounds2.Offset(4, 0);
                    Image animation = specializedStyle ? arrowUp : arrowDown;
                    g.DrawImage(animation, bounds2.Left, bounds2.Top + 2, 10, 10);

                    bounds2.Offset(10, 0);
                    IndependentText.DrawText(g, watermark, Font, bounds2, textFormatting, underlineColor);
                }

                displayFont.Dispose();
            }
        }

        /// <summary>
        /// Gets the count text of a filter node, or null if the count is not ready
        /// </summary>
        private string GetCountText(FilterNodeEntity filterNode)
        {
            FilterCounts counts = FilterCache.GetCounts(filterNode.FilterNodeID);
            string text = null;

            if (counts != null && counts.Status == FilterNodeStatus.Ready)
            {
                text = string.Format("(Round Updated {0} Times)", counts.Count);
            }

            return text;
        }

        /// <summary>
        /// Starts or stops animating the arrows
        /// </summary>
        private void SetAnimating(bool animate)
        {
            if (animate && !isAnimatingArrow)
            {
                isAnimatingArrow = true;
                ImageAnimator.Animate(arrowDown, OnUpdateWatermarkAnimation);
                ImageAnimator.Animate(arrowUp, OnUpdateWatermarkAnimation);
            }

            if (!animate && isAnimatingArrow)
            {
                isAnimatingArrow = false;
                ImageAnimator.StopAnimate(arrowDown, OnUpdateWatermarkAnimation);
                ImageAnimator.StopAnimate(arrowUp, OnUpdateWatermarkAnimation);
            }
        }

        /// <summary>
        /// Animates the arrow
        /// </summary>
        private void OnUpdateWatermarkAnimation(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                AppPaths.GetMainWindow().BeginInvoke(new EventHandler(OnUpdateWatermarkAnimation), sender, e);
                return;
            }

            if (!isAnimatingArrow)
            {
                return;
            }
            
            ImageAnimator.UpdateFrames(arrowDown);
            ImageAnimator.UpdateFrames(arrowUp);
            Invalidate();
        }

        /// <summary>
        /// Releases all resources used by this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SetAnimating(false);

            if (searchTree != null)
            {
                searchTree.Dispose();
                searchTree = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Reapply the selected filter node so its state is refreshed
        /// </summary>
        private void RefreshSelectedFilter()
        {
            SelectedFilterNode = filterNode;
        }

        /// <summary>
        /// Update the state information to match all our resources.  Call whenever theres a change.
        /// </summary>
        void UpdateState()
        {
            if (filterNode != null)
            {
                filterNodeRowVersion = filterNode.RowVersion;
                filterRowVersion = filterNode.Filter.RowVersion;
                filterCounts = FilterCache.GetCounts(searchTree.SelectedFilterNodeID);
            }
            else
            {
                filterNodeRowVersion = null;
                filterRowVersion = null;
                filterCounts = null;
            }

            UpdateSize();
        }

        /// <summary>
        /// Updates the search tree to ensure that the selected node and hot track node (the
        /// node under the mouse) are properly set.
        /// </summary>
        private void OnSearchTreeVisibleChanged(object sender, EventArgs e)
        {
            if (searchTree.Visible)
            {
                if (filterNode != null)
                {
                    searchTree.ExpandToFilterNode(filterNode);
                }

                // Prevent messing with the change handler
                searchTree.SelectedFilterNodeChanged -= OnSelectedFilterNodeChanged;

                searchTree.SelectedFilterNode = null;
                searchTree.SelectedFilterNodeChanged += OnSelectedFilterNodeChanged;

                if (filterNode != null)
                {
                    searchTree.HotTrackNode = filterNode;
                }
                else
                {
                    searchTree.HotTrackNode = null;
                }
            }
        }

        /// <summary>
        /// The popup window has closed
        /// </summary>
        private void OnPopupWindowClosed(object sender, EventArgs e)
        {
            // Save the expanded/collapsed state of the folders to persisted settings
            if (UserSession2.IsLoggedOn())
            {
                UserSession2.User.Settings.OrderFilterExpandedFolders = searchTree.GetFolderState().Serialize();

                // Ensure counts are updated
                if (filterNode != null && !searchTree.EnsureFilterNodeUpdated(filterNode.FilterNodeID))
                {
                    searchTree.RefreshCounts();
                }
            }
        }

        /// <summary>
        /// Handles the OnSelectedFilterNodeChanged event of the searchTree control.
        /// </summary>
        private void OnSelectedFilterNodeChanged(object sender, EventArgs e)
        {
            SelectedFilterNode = searchTree.SelectedFilterNode;

            // Close the popup after making a selection
            if (filterPopupWindow.Visible)
            {
                filterPopupWindow.Result = DialogResult.OK;
            }
        }

        /// <summary>
        /// Resizes the control to the size needed to display the current search, when auto sizing
        /// </summary>
        void UpdateSize()
        {
            if (autoSize)
            {
                if (filterNode != null)
                {
                    filterSearch = filterNode.Filter.Name;

                    string labelSearch = filterNode.Filter.Name;
                    if (filterNode != null)
                    {
                        labelSearch += GetCountText(filterNode);
                    }

                    using (Graphics g = CreateGraphics())
                    {
                        SizeF size = g.MeasureString(labelSearch, Font);
                        this.Width = Math.Max(100, (int) size.Width + SystemInformation.VerticalScrollBarWidth + 40);
                    }
                }
                else
                {
                    this.Width = 140;
                }
            }
        }
    }
}
