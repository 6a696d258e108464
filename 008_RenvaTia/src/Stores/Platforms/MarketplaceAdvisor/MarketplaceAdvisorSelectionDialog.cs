/*
 * A modal dialog in which the user ticks custom flags for a Marketplace Advisor store in two
 * checkbox grids, one for orders and one for parcels. The grids are filled only when the form is
 * first shown, because InitializeComponent wires OnLoad to Shown, not Load, and the fill uses the
 * store passed to the constructor. After the dialog closes, a caller reads TopSelection and
 * BottomSelection, which turn the ticked rows of each grid back into ListingFieldFlags through
 * OmFlagMapper.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.UI;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Dialog for Marketplace Advisor options such as indicating parcel is verified, insured ect
    /// </summary>
    public class MarketplaceAdvisorSelectionDialog : Form
    {
        /// <summary>
        /// Kept only so OnLoad can populate both grids from it once the form is shown.
        /// </summary>
        MarketplaceAdvisorStoreEntity store;
    
        /// <summary>
        /// Constructor
        /// </summary>
        public MarketplaceAdvisorSelectionDialog(MarketplaceAdvisorStoreEntity store)
        {
            InitializeComponent();

            // The Shown handler runs after the constructor returns, so this field is set before
            // OnLoad reads it.
            this.store = store;
        }

        /// <summary>
        /// Initializes the dialog for the store
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            // Paints the form before the blocking grid population so the dialog is visible while
            // the user waits.
            Refresh();

            // The wait cursor is not restored explicitly in this method.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Download the custom flags
                OmFlagMapper.PopulateGrid(store, ListingFieldFlags.None, sandSelectionGridCustomOrderFlags, false);
                // Both grids receive the same store and arguments; only the target grid differs.
                OmFlagMapper.PopulateGrid(store, ListingFieldFlags.None, sandSelectionGridCustomParcelFlags, false);
            }
            catch (MarketplaceAdvisorException ex)
            {
                // Only MarketplaceAdvisorException is caught here; any other exception leaves the
                // Shown handler uncaught.
                MessageHelper.ShowError(this, "Unable to retrieve custom flags from Marketplace Advisor." + ex.Message);
            }
        }

        /// <summary>
        /// The custom order flags to use
        /// </summary>
        public ListingFieldFlags TopSelection => OmFlagMapper.ReadGridFlags(sandSelectionGridCustomOrderFlags);

        /// <summary>
        /// The custom parcel flags to use
        /// </summary>
        public ListingFieldFlags BottomSelection => OmFlagMapper.ReadGridFlags(sandSelectionGridCustomParcelFlags);

        #region Design code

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            ISandGridRenderer isandgridrenderer = new WindowsXPRenderer();
            ISandGridRenderer isandgridrenderer1 = new WindowsXPRenderer();
            okButton = new Button();
            cancelButton = new Button();
            sandSelectionGridCustomOrderFlags = new SandGrid();
            gridColumnOrderFlags = new GridColumn();
            label1 = new Label();
            label2 = new Label();
            sandSelectionGridCustomParcelFlags = new SandGrid();
            gridColumnParcelFlags = new GridColumn();
            SuspendLayout();
            //
            // okButton
            //
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new System.Drawing.Point(187, 302);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 0;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            //
            // cancelButton
            //
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(268, 302);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // sandSelectionGridCustomOrderFlags
            //
            sandSelectionGridCustomOrderFlags.CheckBoxes = true;
            sandSelectionGridCustomOrderFlags.Columns.AddRange(new GridColumn[] { gridColumnOrderFlags });
            sandSelectionGridCustomOrderFlags.Location = new System.Drawing.Point(16, 30);
            sandSelectionGridCustomOrderFlags.Name = "sandSelectionGridCustomOrderFlags";
            sandSelectionGridCustomOrderFlags.Renderer = isandgridrenderer;
            sandSelectionGridCustomOrderFlags.ShowColumnHeaders = false;
            sandSelectionGridCustomOrderFlags.Size = new System.Drawing.Size(326, 113);
            sandSelectionGridCustomOrderFlags.TabIndex = 14;
            //
            // gridColumnOrderFlags
            //
            gridColumnOrderFlags.AutoSize = ColumnAutoSizeMode.Fill;
            gridColumnOrderFlags.HeaderText = "Custom 2";
            gridColumnOrderFlags.Width = 322;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(168, 13);
            label1.TabIndex = 15;
            label1.Text = "Custom Order Flags:";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(13, 160);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(156, 13);
            label2.TabIndex = 17;
            label2.Text = "Custom Parcel Flags:";
            //
            // sandSelectionGridCustomParcelFlags
            //
            sandSelectionGridCustomParcelFlags.CheckBoxes = true;
            sandSelectionGridCustomParcelFlags.Columns.AddRange(new GridColumn[] { gridColumnParcelFlags });
            sandSelectionGridCustomParcelFlags.Location = new System.Drawing.Point(16, 177);
            sandSelectionGridCustomParcelFlags.Name = "sandSelectionGridCustomParcelFlags";
            sandSelectionGridCustomParcelFlags.Renderer = isandgridrenderer1;
            sandSelectionGridCustomParcelFlags.ShowColumnHeaders = false;
            sandSelectionGridCustomParcelFlags.Size = new System.Drawing.Size(326, 113);
            sandSelectionGridCustomParcelFlags.TabIndex = 16;
            //
            // gridColumnParcelFlags
            //
            gridColumnParcelFlags.AutoSize = ColumnAutoSizeMode.Fill;
            gridColumnParcelFlags.HeaderText = "Custom 2";
            gridColumnParcelFlags.Width = 322;
            //
            // MarketplaceAdvisorExportOptionsDlg
            //
            AcceptButton = okButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(355, 337);
            Controls.Add(label2);
            Controls.Add(sandSelectionGridCustomParcelFlags);
            Controls.Add(label1);
            Controls.Add(sandSelectionGridCustomOrderFlags);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MarketplaceAdvisorExportOptionsDlg";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export Options";
            Shown += OnLoad;
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        IContainer components = null;
        Button okButton;
        Button cancelButton;
        SandGrid sandSelectionGridCustomOrderFlags;
        GridColumn gridColumnOrderFlags;
        Label label1;
        Label label2;
        SandGrid sandSelectionGridCustomParcelFlags;
        GridColumn gridColumnParcelFlags;
    }
}
