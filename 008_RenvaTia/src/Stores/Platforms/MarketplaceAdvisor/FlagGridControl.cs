/*
 * Hosts a checkbox grid of flags and hands all grid work to OmFlagMapper. LoadStoreFlags fills it
 * from a store's cached or downloaded flag names, with the store's saved DownloadFlags
 * pre-checked. LoadFlags fills it from flag names the caller already has. GetSelectedFlags turns
 * the checked rows back into one ListingFieldFlags value. The surrounding labels are fixed text
 * set in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// A Marketplace Advisor flag control that displays all flag types
    /// </summary>
    public class FlagGridControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Divelements.SandGrid.SandGrid dirtyFlagsGrid;
        private GridColumn flagNameColumn;
        private Label predefinedLabel;
        private Label downloadLabel;
        private Label statusLabel;
        private Label descriptionLabel;
        private Label nameLabel;
        private Label noFlagCheckBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public FlagGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the flag names and state into the control
        /// </summary>
        public void LoadStoreFlags(MarketplaceAdvisorStoreEntity store)
        {
            // The wait cursor covers the web download of flag names that PopulateGrid may do the
            // first time a store's username is seen.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                OmFlagMapper.PopulateGrid(store, (ListingFieldFlags) store.DownloadFlags, dirtyFlagsGrid, true);
            }
            catch (MarketplaceAdvisorException ex)
            {
                // Only MarketplaceAdvisorException is caught and shown, prefixed with the store
                // type's description; any other exception from the download or the grid fill
                // reaches the caller.
                MessageHelper.ShowMessage(this, $"{EnumDescriptions.GetDescription(StoreTypeCode.MarketplaceAdvisor)} {ex.Message}");
            }
        }

        /// <summary>
        /// Load the flags into the control
        /// </summary>
        public void LoadFlags(OMFlags flags, ListingFieldFlags loadFlags)
        {
            // Unlike LoadStoreFlags, this path does not clear the grid first, so calling it twice
            // appends a second set of rows.
            OmFlagMapper.PopulateGridFromFlags(flags, loadFlags, dirtyFlagsGrid, true);
        }

        /// <summary>
        /// Get the flags selected in the control
        /// </summary>
        public ListingFieldFlags GetSelectedFlags()
        {
            // The result holds bits only for rows the grid currently shows and has checked.
            return OmFlagMapper.ReadGridFlags(dirtyFlagsGrid);
        }

        /// <summary>
        /// Clean up any used resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.dirtyFlagsGrid = new Divelements.SandGrid.SandGrid();
            this.flagNameColumn = new Divelements.SandGrid.GridColumn();
            this.predefinedLabel = new System.Windows.Forms.Label();
            this.downloadLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.noFlagCheckBox = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // dirtyFlagsGrid
            //
            this.dirtyFlagsGrid.CheckBoxes = true;
            this.dirtyFlagsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.flagNameColumn});
            this.dirtyFlagsGrid.Location = new System.Drawing.Point(27, 65);
            this.dirtyFlagsGrid.Name = "SandGrid";
            this.dirtyFlagsGrid.Renderer = windowsXPRenderer1;
            this.dirtyFlagsGrid.ShowColumnHeaders = false;
            this.dirtyFlagsGrid.Size = new System.Drawing.Size(326, 93);
            this.dirtyFlagsGrid.TabIndex = 13;
            //
            // flagNameColumn
            //
            this.flagNameColumn.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.Fill;
            this.flagNameColumn.HeaderText = "Flag Name";
            this.flagNameColumn.Width = 322;
            //
            // predefinedLabel
            //
            this.predefinedLabel.AutoSize = true;
            this.predefinedLabel.Location = new System.Drawing.Point(224, 39);
            this.predefinedLabel.Name = "predefinedLabel";
            this.predefinedLabel.Size = new System.Drawing.Size(129, 13);
            this.predefinedLabel.TabIndex = 10;
            this.predefinedLabel.Text = "Pre-defineded";
            //
            // downloadLabel
            //
            this.downloadLabel.AutoSize = true;
            this.downloadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadLabel.Location = new System.Drawing.Point(204, 39);
            this.downloadLabel.Name = "downloadLabel";
            this.downloadLabel.Size = new System.Drawing.Size(20, 13);
            this.downloadLabel.TabIndex = 9;
            this.downloadLabel.Text = "Download";
            //
            // statusLabel
            //
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(0, 39);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(207, 13);
            this.statusLabel.TabIndex = 8;
            this.statusLabel.Text = "Select which flags new downloads should be marked with";
            //
            // descriptionLabel
            //
            this.descriptionLabel.Location = new System.Drawing.Point(0, 2);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(481, 33);
            this.descriptionLabel.TabIndex = 7;
            this.descriptionLabel.Text = "Marketplace Advisor allows flags to be added to orders for easier tracking. Flags" +
    " can optionally be added automatically when orders are downloaded.";
            //
            // nameLabel
            //
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(3, 172);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(36, 13);
            this.nameLabel.TabIndex = 11;
            this.nameLabel.Text = "Name";
            //
            // noFlagCheckBox
            //
            this.noFlagCheckBox.Location = new System.Drawing.Point(44, 172);
            this.noFlagCheckBox.Name = "noFlagCheckBox";
            this.noFlagCheckBox.Size = new System.Drawing.Size(423, 33);
            this.noFlagCheckBox.TabIndex = 12;
            this.noFlagCheckBox.Text = "Order does not exist in the custom Flags file, (notifications of the order addtion" +
    "/order id will be made in the exception log). \r\nContinuing the update of the sel" +
    "ected fields will create the \r\ncustom Flag entry, and update orders accordingly." +
    "";
            //
            // FlagGridControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dirtyFlagsGrid);
            this.Controls.Add(this.noFlagCheckBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.predefinedLabel);
            this.Controls.Add(this.downloadLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MarketplaceAdvisorOrderFlagsControl";
            this.Size = new System.Drawing.Size(486, 218);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
