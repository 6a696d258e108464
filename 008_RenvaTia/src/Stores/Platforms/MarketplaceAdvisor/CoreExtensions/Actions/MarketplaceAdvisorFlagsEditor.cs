/*
 * Lets the user choose which flags a flag-changing task turns on and which it turns off, using two
 * check-box grids. On load it looks up the task's store and fills both grids from the task's
 * current flags; every check change writes both grids straight back into the task. A
 * MarketplaceAdvisorException while filling is shown in an error box rather than thrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared.UI;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Actions
{
    /// <summary>
    /// Provides the UI to mark an order flags on and off.
    /// </summary>
    public class MarketplaceAdvisorFlagsEditor : TaskEditor
    {
        /// <summary>
        /// Task being edited; the grids are filled from, and written back to, its FlagsOn and
        /// FlagsOff.
        /// </summary>
        MarketplaceAdvisorChangeFlagsTaskBase task;
        IContainer components;
        Label labelOn;
        SandGrid gridOn;
        GridColumn columnOn;
        Label labelOff;
        SandGrid gridOff;
        GridColumn columnOff;

        /// <summary>
        /// Constructor
        /// </summary>
        public MarketplaceAdvisorFlagsEditor(MarketplaceAdvisorChangeFlagsTaskBase task)
        {
            InitializeComponent();

            this.task = task;
        }

        /// <summary>
        /// Form is loading
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            MarketplaceAdvisorStoreEntity store = (MarketplaceAdvisorStoreEntity) StoreLookup.GetStore(task.StoreID);
            if (store == null)
            {
                // With no store the grids stay empty and the task's flags are left as they were.
                return;
            }

            try
            {
                // FlagsOn is shown in gridOff and FlagsOff in gridOn; OnChangeFlagSelected reads
                // them back with the same pairing, so changing the pairing on one side alone would
                // swap the two sets.
                OmFlagMapper.PopulateGrid(store, task.FlagsOn, this.gridOff, false);
                OmFlagMapper.PopulateGrid(store, task.FlagsOff, gridOn, false);
            }
            catch (MarketplaceAdvisorException ex)
            {
                MessageHelper.ShowError(this, "Unable to make request to Marketplace Advisor. Please try again later. " + ex.Message);
            }
        }

        /// <summary>
        /// Check boxes setting has changed
        /// </summary>
        private void OnChangeFlagSelected(object sender, GridRowCheckEventArgs e)
        {
            // Both sets are rebuilt from the grids on each check in either grid, since both grids
            // route AfterCheck here.
            this.task.FlagsOn = OmFlagMapper.ReadGridFlags(this.gridOff);
            this.task.FlagsOff = OmFlagMapper.ReadGridFlags(gridOn);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelOn = new System.Windows.Forms.Label();
            this.gridOn = new Divelements.SandGrid.SandGrid();
            this.columnOn = new Divelements.SandGrid.GridColumn();
            this.labelOff = new System.Windows.Forms.Label();
            this.gridOff = new Divelements.SandGrid.SandGrid();
            this.columnOff = new Divelements.SandGrid.GridColumn();
            this.SuspendLayout();
            // 
            // labelOn
            // 
            this.labelOn.AutoSize = true;
            this.labelOn.Location = new System.Drawing.Point(215, 8);
            this.labelOn.Name = "labelOn";
            this.labelOn.Size = new System.Drawing.Size(92, 13);
            this.labelOn.TabIndex = 21;
            this.labelOn.Text = "Turn the status on";
            // 
            // gridOn
            // 
            this.gridOn.CheckBoxes = true;
            this.gridOn.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.columnOn});
            this.gridOn.Location = new System.Drawing.Point(218, 24);
            this.gridOn.Name = "gridOn";
            this.gridOn.Renderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.gridOn.ShowColumnHeaders = false;
            this.gridOn.Size = new System.Drawing.Size(189, 113);
            this.gridOn.TabIndex = 20;
            this.gridOn.AfterCheck += new Divelements.SandGrid.GridRowCheckEventHandler(this.OnChangeFlagSelected);
            // 
            // columnOn
            // 
            this.columnOn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.columnOn.HeaderText = "Order";
            this.columnOn.Width = 185;
            // 
            // labelOff
            // 
            this.labelOff.AutoSize = true;
            this.labelOff.Location = new System.Drawing.Point(6, 7);
            this.labelOff.Name = "labelOff";
            this.labelOff.Size = new System.Drawing.Size(104, 13);
            this.labelOff.TabIndex = 19;
            this.labelOff.Text = "Turn the status off";
            // 
            // gridOff
            // 
            this.gridOff.CheckBoxes = true;
            this.gridOff.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.columnOff});
            this.gridOff.Location = new System.Drawing.Point(9, 24);
            this.gridOff.Name = "gridOff";
            this.gridOff.Renderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.gridOff.ShowColumnHeaders = false;
            this.gridOff.Size = new System.Drawing.Size(189, 113);
            this.gridOff.TabIndex = 18;
            this.gridOff.AfterCheck += new Divelements.SandGrid.GridRowCheckEventHandler(this.OnChangeFlagSelected);
            // 
            // columnOff
            // 
            this.columnOff.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Spring;
            this.columnOff.HeaderText = "Order";
            this.columnOff.Width = 185;
            // 
            // MarketplaceAdvisorFlagsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelOn);
            this.Controls.Add(this.gridOn);
            this.Controls.Add(this.labelOff);
            this.Controls.Add(this.gridOff);
            this.Name = "MarketplaceAdvisorChangeFlagsTaskEditor";
            this.Size = new System.Drawing.Size(415, 158);
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
