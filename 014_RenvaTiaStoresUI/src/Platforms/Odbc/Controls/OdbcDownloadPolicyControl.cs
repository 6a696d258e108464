/*
 * Lets the user pick which computer automatically downloads orders for an ODBC store, and is
 * registered as the settings control for the ODBC store type. LoadStore must run first. It builds
 * a ComputerPolicyProvider for the store and fills the combo box from it. Combo selections and the
 * Manage Computers dialog change only that provider. ApplyDownloadPolicy later writes the
 * provider's policy onto the store entity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Controls;
using RenvaTia.Users;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// Control for choosing which computer downloads orders for an ODBC store
    /// </summary>
    [StoreTypeRegistration(typeof(IStoreSettingsControl), StoreTypeCode.Odbc)]
    public class OdbcDownloadPolicyControl : UserControl, IStoreSettingsControl
    {
        /// <summary>
        /// The store that the control is being used for at this point in time.
        /// </summary>
        StoreEntity store;

        /// <summary>
        /// Provides the computer download policy for the store
        /// </summary>
        ComputerPolicyProvider policyProvider;

        private IContainer components = null;
        private Label downloadComputerLabel;
        /// <summary>
        /// Holds ComputerPolicyOption values, because OnChangeComputer casts its SelectedValue to
        /// that type.
        /// </summary>
        private StorePolicyComboBox odbcComputerList;
        private HyperlinkLabel manageComputersLink;
        private Label descriptionLabel;
        private Label noteLabel;
        private Label noteEmphasisLabel;
        private Label noteEndLabel;
        private Label importantLabel;
        private Label importantTextLabel;

        /// <summary>
        /// Initializes a new instance of the <see cref="OdbcDownloadPolicyControl"/> class.
        /// </summary>
        public OdbcDownloadPolicyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save the changes made by the user.
        /// </summary>
        public void ApplyDownloadPolicy()
        {
            // Reads the policy built up by OnChangeComputer and the dialog. store and
            // policyProvider stay null until LoadStore runs, so calling this first throws.
            store.ComputerDownloadPolicy = policyProvider.GetDownloadPolicy();
        }

        /// <summary>
        /// Load the given data into the control.
        /// </summary>
        public void LoadStore(StoreEntity store)
        {
            this.store = store;
            this.policyProvider = ComputerPolicyProvider.Create(store);

            odbcComputerList.BindComputerList(policyProvider.GetComputers());
            // The selection is cleared before the handler is attached, so clearing it does not
            // push an empty choice into the provider.
            odbcComputerList.SelectedIndex = -1;
            odbcComputerList.SelectedIndexChanged += new EventHandler(OnChangeComputer);
            // The handler is attached by now, so a selection change here runs OnChangeComputer and
            // records this computer's option in the provider.
            odbcComputerList.SelectedValue = policyProvider.GetAutoDownloadComputer(CurrentUserContext.GetCurrent().ComputerID);
        }

        /// <summary>
        /// Event handler for when the 'Manage Computers' link is clicked.
        /// </summary>
        void OnShowAdvancedComputerOptions(object sender, EventArgs e)
        {
            // The dialog gets the shared provider. After OK, the list and selection are read back
            // from that same provider.
            using (ComputerPolicyDialog dlg = new ComputerPolicyDialog(policyProvider, store.StoreName))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    odbcComputerList.BindComputerList(policyProvider.GetComputers());
                    odbcComputerList.SelectedValue = policyProvider.GetAutoDownloadComputer(CurrentUserContext.GetCurrent().ComputerID);

                    // Called directly because reselecting may not raise SelectedIndexChanged when
                    // the index stays the same. This call makes sure the provider holds the choice
                    // that is shown.
                    OnChangeComputer(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Event handler for when a new computer has been selected.
        /// </summary>
        void OnChangeComputer(object sender, EventArgs e)
        {
            // Only the current computer's entry is set, and the store entity is left unchanged
            // until ApplyDownloadPolicy.
            policyProvider.SetAutoDownloadComputerID(CurrentUserContext.GetCurrent().ComputerID, (ComputerPolicyOption) odbcComputerList.SelectedValue);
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

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.downloadComputerLabel = new Label();
            this.descriptionLabel = new Label();
            this.noteLabel = new Label();
            this.noteEmphasisLabel = new Label();
            this.noteEndLabel = new Label();
            this.importantLabel = new Label();
            this.importantTextLabel = new Label();
            this.odbcComputerList = new StorePolicyComboBox();
            this.manageComputersLink = new HyperlinkLabel();
            this.SuspendLayout();
            //
            // downloadComputerLabel
            //
            this.downloadComputerLabel.AutoSize = true;
            this.downloadComputerLabel.Location = new Point(0, 3);
            this.downloadComputerLabel.Name = "downloadComputerLabel";
            this.downloadComputerLabel.Size = new Size(231, 13);
            this.downloadComputerLabel.TabIndex = 7;
            this.downloadComputerLabel.Text = "";
            //
            // descriptionLabel
            //
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Location = new Point(0, 24);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(449, 13);
            this.descriptionLabel.TabIndex = 10;
            this.descriptionLabel.Text = "";
            //
            // noteLabel
            //
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new Point(0, 46);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new Size(403, 13);
            this.noteLabel.TabIndex = 11;
            this.noteLabel.Text = "";
            //
            // noteEmphasisLabel
            //
            this.noteEmphasisLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.noteEmphasisLabel.Location = new Point(398, 46);
            this.noteEmphasisLabel.Margin = new Padding(0);
            this.noteEmphasisLabel.Name = "noteEmphasisLabel";
            this.noteEmphasisLabel.Size = new Size(100, 13);
            this.noteEmphasisLabel.TabIndex = 12;
            this.noteEmphasisLabel.Text = "";
            //
            // noteEndLabel
            //
            this.noteEndLabel.AutoSize = true;
            this.noteEndLabel.Location = new Point(495, 46);
            this.noteEndLabel.Name = "noteEndLabel";
            this.noteEndLabel.Size = new Size(34, 13);
            this.noteEndLabel.TabIndex = 13;
            this.noteEndLabel.Text = "";
            //
            // importantLabel
            //
            this.importantLabel.AutoSize = true;
            this.importantLabel.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.importantLabel.Location = new Point(0, 59);
            this.importantLabel.Name = "importantLabel";
            this.importantLabel.Size = new Size(104, 13);
            this.importantLabel.TabIndex = 14;
            this.importantLabel.Text = "";
            //
            // importantTextLabel
            //
            this.importantTextLabel.AutoSize = true;
            this.importantTextLabel.Location = new Point(101, 59);
            this.importantTextLabel.Name = "importantTextLabel";
            this.importantTextLabel.Size = new Size(78, 13);
            this.importantTextLabel.TabIndex = 15;
            this.importantTextLabel.Text = "";
            //
            // odbcComputerList
            //
            this.odbcComputerList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.odbcComputerList.FormattingEnabled = true;
            this.odbcComputerList.Location = new Point(234, 0);
            this.odbcComputerList.Name = "odbcComputerList";
            this.odbcComputerList.Size = new Size(121, 21);
            this.odbcComputerList.TabIndex = 9;
            //
            // manageComputersLink
            //
            this.manageComputersLink.AutoSize = true;
            this.manageComputersLink.Cursor = Cursors.Hand;
            this.manageComputersLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.manageComputersLink.ForeColor = Color.Blue;
            this.manageComputersLink.Location = new Point(362, 3);
            this.manageComputersLink.Name = "manageComputersLink";
            this.manageComputersLink.Size = new Size(148, 13);
            this.manageComputersLink.TabIndex = 8;
            this.manageComputersLink.Text = "";
            this.manageComputersLink.Click += new EventHandler(this.OnShowAdvancedComputerOptions);
            //
            // OdbcDownloadPolicyControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.noteEmphasisLabel);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.importantTextLabel);
            this.Controls.Add(this.importantLabel);
            this.Controls.Add(this.noteEndLabel);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.downloadComputerLabel);
            this.Controls.Add(this.odbcComputerList);
            this.Controls.Add(this.manageComputersLink);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "OdbcDownloadPolicyControl";
            this.Size = new Size(558, 87);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
