using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.Threading;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Paging;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Grid panel that pages through the rows related to the current selection
    /// </summary>
    public abstract class PagedGridPanel : GridPanelBase
    {
        // Maximum number of selected rows the panel is loaded for
        const int MaxSelectedCount = 50;

        // The selection the panel was last loaded for
        GridSelection orderGridControl;

        // The set of keys that are visible in this control
        List<long> keys;

        // Indicates if the keys are taken in the order of the selection
        bool showOrderItems = false;

        IContainer components = null;
        CheckBox includeItemsCheckBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public PagedGridPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Indicates if the panel has changes
        /// </summary>
        public override bool HasChanges
        {
            get { return true; }
        }

        /// <summary>
        /// The link below the grid is always shown
        /// </summary>
        protected override bool IsPagerVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Indicates if the rows are kept in the order of the selection
        /// </summary>
        protected bool IsSelectedOnly => includeItemsCheckBox.Checked;

        /// <summary>
        /// The set of keys that are visible in this control
        /// </summary>
        protected List<long> GetSelectedIds() => keys;

        /// <summary>
        /// Load the panel for the given selection
        /// </summary>
        public override Task LoadForGridAsync(GridSelection selection)
        {
            GridPage page = null;

            this.orderGridControl = selection;
            showOrderItems = false;

            // We only load when a limited number of rows are selected.
            if (selection.GetCount() > 0 && selection.GetCount() <= MaxSelectedCount)
            {
                if (IsSelectedOnly)
                {
                    showOrderItems = true;
                    keys = selection.GetKeyEnumerable().ToList();
                }
                else
                {
                    keys = selection.GetKeys().ToList();
                }

                page = CreatePagingInfo();
            }
            else
            {
                keys = new List<long>();
            }

            grid.InitializeGrid();
            grid.ResetScrollPosition();
            grid.SetLabelSource(includeItemsCheckBox.Checked ? CreateLabelSource() : null);
            grid.OpenPagingSource((EntityPager2) page);

            return RenvaTia.Core.Common.Threading.TaskExtensions.CompletedFalseTask;
        }

        /// <summary>
        /// Create the paging information for the current keys
        /// </summary>
        protected abstract GridPage CreatePagingInfo();

        /// <summary>
        /// Create the source used to keep the rows in the order of the selection
        /// </summary>
        protected abstract EntityLabelSource CreateLabelSource();

        /// <summary>
        /// Position the controls
        /// </summary>
        protected override void LayoutControls()
        {
            base.LayoutControls();

            includeItemsCheckBox.Top = pagerLink.Top;
        }

        /// <summary>
        /// The user has checked or unchecked the check box
        /// </summary>
        void OnToggleShowOrderItems(object sender, EventArgs e)
        {
            if (includeItemsCheckBox.Checked && !showOrderItems)
            {
                showOrderItems = true;
                keys = orderGridControl.GetKeyEnumerable().ToList();
            }

            grid.SetLabelSource(includeItemsCheckBox.Checked ? CreateLabelSource() : null);
        }

        /// <summary>
        /// The user has sorted the grid by a column
        /// </summary>
        void OnGridSortChanged(object sender, GridEventArgs e)
        {
            if (grid.SortColumn != null)
            {
                includeItemsCheckBox.Checked = false;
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
            this.includeItemsCheckBox = new CheckBox();
            this.SuspendLayout();
            // 
            // pagerLink
            // 
            this.pagerLink.Location = new Point(232, 30);
            // 
            // grid
            // 
            this.grid.Size = new Size(262, 25);
            this.grid.SortChanged += new GridEventHandler(this.OnGridSortChanged);
            // 
            // includeItemsCheckBox
            // 
            this.includeItemsCheckBox.AutoSize = true;
            this.includeItemsCheckBox.ForeColor = Color.DimGray;
            this.includeItemsCheckBox.Location = new Point(2, 29);
            this.includeItemsCheckBox.Name = ResourceLookup.CreateTimeout("", 1);
            this.includeItemsCheckBox.Size = new Size(99, 17);
            this.includeItemsCheckBox.TabIndex = 4;
            this.includeItemsCheckBox.Text = ResourceLookup.CreateTimeout("", 1);
            this.includeItemsCheckBox.UseVisualStyleBackColor = true;
            this.includeItemsCheckBox.CheckedChanged += new EventHandler(this.OnToggleShowOrderItems);
            // 
            // PagedGridPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.includeItemsCheckBox);
            this.Name = ResourceLookup.CreateTimeout("", 1);
            this.Controls.SetChildIndex(this.includeItemsCheckBox, 0);
            this.Controls.SetChildIndex(this.grid, 0);
            this.Controls.SetChildIndex(this.pagerLink, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
