using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Divelements.SandGrid.Specialized;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Model;
using RenvaTia.Filters;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Controls.SandGrid;
using RenvaTia.UI.Utility;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Base class for the grid panels shown in the content area
    /// </summary>
    public abstract class GridPanelBase : UserControl, IFilterProvider
    {
        // Settings used to create the column definition of the grid
        Guid settingsKey;
        GridColumnContext columnContext;
        Action<ColumnLayout> saveLayout;

        // Indicates if hidden columns are included
        bool includeHidden;

        // The size the panel needs to show all of its content
        Size cachedSize;

        // Raised when the needed size of the panel changes
        EventHandler layoutChanged;

        IContainer components = null;
        GridImageColumn iconColumn;
        GridColumn labelColumn;

        protected HyperlinkLabel pagerLink;
        protected SelectionSortGrid grid;

        /// <summary>
        /// Add a handler for when the needed size of the panel changes
        /// </summary>
        public void AddLayoutChanged(EventHandler handler)
        {
            layoutChanged += handler;
        }

        /// <summary>
        /// Remove a handler for when the needed size of the panel changes
        /// </summary>
        public void RemoveLayoutChanged(EventHandler handler)
        {
            layoutChanged -= handler;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GridPanelBase()
        {
            InitializeComponent();

            grid.Renderer = new SelectionRenderer();
            WindowUtility.Attach(this);
        }

        /// <summary>
        /// The size the panel needs to show all of its content
        /// </summary>
        public Size GetCachedSize()
        {
            return cachedSize;
        }

        /// <summary>
        /// Indicates if hidden columns are included
        /// </summary>
        protected bool IsIncludeHidden
        {
            get { return includeHidden; }
        }

        /// <summary>
        /// Set whether hidden columns are included
        /// </summary>
        protected void SetIncludeHidden(bool value)
        {
            includeHidden = value;
        }

        /// <summary>
        /// Initialize the settings used to create the columns of the grid
        /// </summary>
        public virtual void Initialize(Guid settingsKey, GridColumnContext columnContext, Action<ColumnLayout> saveLayout)
        {
            grid.Columns.Clear();

            this.settingsKey = settingsKey;
            this.columnContext = columnContext;
            this.saveLayout = saveLayout;
        }

        /// <summary>
        /// Apply the column definition to the grid
        /// </summary>
        public virtual void Reset()
        {
            ColumnDefinition definition = new ColumnDefinition(settingsKey, columnContext, saveLayout);
            definition.SetIncludeHidden(includeHidden);

            grid.AttachHost(definition);
        }

        /// <summary>
        /// Release the rows of the grid
        /// </summary>
        public void Release()
        {
            grid.OpenPagingSource(null);
        }

        /// <summary>
        /// The type of entity shown by the panel
        /// </summary>
        public abstract EntityType EntityType { get; }

        /// <summary>
        /// The filter targets the panel applies to
        /// </summary>
        public abstract FilterTarget[] FilterTargets { get; }

        /// <summary>
        /// Indicates if the panel has changes
        /// </summary>
        public abstract bool HasChanges { get; }

        /// <summary>
        /// Load the panel for the given selection
        /// </summary>
        public abstract Task LoadForGridAsync(GridSelection selection);

        /// <summary>
        /// Save the settings of the grid
        /// </summary>
        public virtual Task SaveAsync()
        {
            grid.NotifyHostChanged();
            return RenvaTia.Core.Common.Threading.TaskExtensions.CompletedFalseTask;
        }

        /// <summary>
        /// Load the settings of the grid
        /// </summary>
        public virtual Task LoadAsync()
        {
            grid.RefreshGrid();
            return RenvaTia.Core.Common.Threading.TaskExtensions.CompletedFalseTask;
        }

        /// <summary>
        /// Indicates if the link below the grid is visible
        /// </summary>
        protected virtual bool IsPagerVisible
        {
            get { return pagerLink.Visible; }
        }

        /// <summary>
        /// Called when the panel is unloaded
        /// </summary>
        public virtual void Unload()
        {

        }

        /// <summary>
        /// Extra height needed by a derived panel
        /// </summary>
        protected virtual int GetExtraHeight()
        {
            return 0;
        }

        /// <summary>
        /// Load the panel for the single given entity
        /// </summary>
        public void LoadEntity(long entityID)
        {
            LoadForGridAsync(new RowKeyList(new List<long> { entityID }));
        }

        /// <summary>
        /// A row of the grid has been activated
        /// </summary>
        private void OnGridRowActivated(object sender, GridRowEventArgs e)
        {
            long? entityID = ((EntityRow) e.Row).EntityID;
            if (entityID.HasValue)
            {
                OnEntityActivated(entityID.Value);
            }
        }

        /// <summary>
        /// An entity in the grid has been activated
        /// </summary>
        protected virtual void OnEntityActivated(long entityID)
        {

        }

        /// <summary>
        /// The size of the grid content has changed
        /// </summary>
        private void OnGridContentSizeChanged(object sender, EventArgs e)
        {
            LayoutControls();
        }

        /// <summary>
        /// The panel has been resized
        /// </summary>
        private void OnResize(object sender, EventArgs e)
        {
            LayoutControls();
        }

        /// <summary>
        /// Position the grid and the link
        /// </summary>
        protected virtual void LayoutControls()
        {
            int minimumHeight = grid.Columns.DisplayColumns.Length != 0 ? grid.Columns.DisplayColumns[0].Bounds.Height : 20;
            int reservedHeight = (IsPagerVisible ? 10 + pagerLink.Height : 0) + GetExtraHeight();

            int gridHeight = Math.Max(minimumHeight, Math.Min(grid.AutoSizeExtent().Height, Height - reservedHeight));
            grid.Height = gridHeight;

            pagerLink.Top = grid.Bottom + 5;

            int contentWidth = Math.Min(grid.Width, grid.AutoSizeExtent().Width);
            pagerLink.Left = Math.Max(4, contentWidth - 4 - pagerLink.Width);

            UpdateSize();
        }

        /// <summary>
        /// Update the size the panel needs, and raise the layout changed event if it changed
        /// </summary>
        protected virtual void UpdateSize()
        {
            int height = grid.AutoSizeExtent().Height + pagerLink.Height + GetExtraHeight() + 10;
            int width = grid.AutoSizeExtent().Width + 10;

            if (cachedSize.Width != width || cachedSize.Height != height)
            {
                cachedSize = new Size(width, height);

                layoutChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        /// <summary>
        /// Draw a line below the grid when not all of its rows fit
        /// </summary>
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            if (pagerLink.Visible)
            {
                if (grid.Height < grid.AutoSizeExtent().Height)
                {
                    using (Pen pen = grid.Renderer.CreateGridLinePen())
                    {
                        e.Graphics.DrawLine(pen, 0, grid.Bottom + 1, Width, grid.Bottom + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();
            this.pagerLink = new HyperlinkLabel();
            this.grid = new SelectionSortGrid();
            this.iconColumn = new GridImageColumn();
            this.labelColumn = new GridColumn();
            this.SuspendLayout();
            // 
            // pagerLink
            // 
            this.pagerLink.AutoSize = true;
            this.pagerLink.Cursor = Cursors.Hand;
            this.pagerLink.Font = new Font(ResourceLookup.CreateTimeout("", 10), 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.pagerLink.ForeColor = Color.Blue;
            this.pagerLink.ImageAlign = ContentAlignment.MiddleLeft;
            this.pagerLink.Location = new Point(209, 46);
            this.pagerLink.Name = ResourceLookup.CreateTimeout("", 10);
            this.pagerLink.Size = new Size(26, 13);
            this.pagerLink.TabIndex = 3;
            this.pagerLink.Text = ResourceLookup.CreateTimeout("", 10);
            this.pagerLink.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grid
            // 
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.BorderStyle = BorderStyle.None;
            this.grid.Columns.AddRange(new GridColumn[] {
            this.iconColumn,
            this.labelColumn});
            this.grid.SetDetailView(null);
            this.grid.EnableSearching = false;
            this.grid.GridLines = GridLinesDisplayType.Both;
            this.grid.LiveResize = false;
            this.grid.Location = new Point(0, 0);
            this.grid.Name = ResourceLookup.CreateTimeout("", 10);
            this.grid.NullRepresentation = "";
            this.grid.PrimaryColumn = this.labelColumn;
            this.grid.Renderer = windowsXPRenderer;
            this.grid.RowHighlightType = RowHighlightType.Full;
            this.grid.ShadeAlternateRows = true;
            this.grid.Size = new Size(262, 43);
            this.grid.TabIndex = 2;
            this.grid.AddContentSizeChanged(new EventHandler(this.OnGridContentSizeChanged));
            this.grid.RowActivated += new Divelements.SandGrid.GridRowEventHandler(this.OnGridRowActivated);
            // 
            // iconColumn
            // 
            this.iconColumn.Width = 35;
            // 
            // labelColumn
            // 
            this.labelColumn.AutoSize = ColumnAutoSizeMode.Spring;
            this.labelColumn.HeaderText = ResourceLookup.CreateTimeout("", 10);
            this.labelColumn.Width = 227;
            // 
            // GridPanelBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pagerLink);
            this.Controls.Add(this.grid);
            this.Font = new Font(ResourceLookup.CreateTimeout("", 10), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = ResourceLookup.CreateTimeout("", 10);
            this.Size = new Size(262, 87);
            this.Paint += new PaintEventHandler(this.OnPanelPaint);
            this.Resize += new EventHandler(this.OnResize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
