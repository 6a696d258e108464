/*
 * Offers a drop-down of file sources and, when the wizard commits a move to the next page, stores
 * the number of the chosen source on the generic file store.
 */
using System;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// Wizard page for selecting where the files of the store come from
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class FileSourceWizardPage : StoreSetupPageBase
    {
        private Label labelHeader;
        private ComboBox sourceType;

        /// <summary>
        /// Constructor
        /// </summary>
        public FileSourceWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page is about to advance to the next screen
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            // The combo box is a drop-down list whose first entry is selected when it is built, so
            // the user cannot leave it empty; the entry's enum Value is stored as an int.
            GetStore<GenericFileStoreEntity>().FileSource = (int) ((EnumEntry<FileSource2>) sourceType.SelectedItem).Value;
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            this.labelHeader = new Label();
            this.sourceType = new ComboBox();
            this.SuspendLayout();

            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(18, 16);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Text = "Select where the import files come from:";

            this.sourceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sourceType.Location = new System.Drawing.Point(21, 40);
            this.sourceType.Name = "sourceType";
            this.sourceType.Size = new System.Drawing.Size(250, 21);
            this.sourceType.Items.Add(new EnumEntry<FileSource2>(FileSource2.Local, "A folder on disk"));
            this.sourceType.Items.Add(new EnumEntry<FileSource2>(FileSource2.Ftp2, "A folder of an FTP account"));
            this.sourceType.Items.Add(new EnumEntry<FileSource2>(FileSource2.Sftp, "The attachments of an email account"));
            this.sourceType.SelectedIndex = 0;

            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.sourceType);
            this.Name = "FileSourceWizardPage";
            this.Size = new System.Drawing.Size(491, 415);
            this.AddNextPageCommitted(new EventHandler<WizardMovingEventArgs>(this.OnStepNext));
            this.ResumeLayout(false);
        }
    }
}
