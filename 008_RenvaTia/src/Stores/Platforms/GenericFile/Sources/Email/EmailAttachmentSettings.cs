/*
 * Edits the settings of a generic-file store whose import files arrive as email attachments,
 * moving values between the store entity and Windows Forms controls. LoadSettings fills the
 * outcome panel's option lists, keeps the store, looks up its email account and refreshes the
 * account area through LoadEmailAccount; SaveSettings validates, writes the fields back and
 * returns the panel's own save result. The store and emailAccount fields are shared with the
 * button handlers, so LoadSettings has to run before them, since OnConfigureAccount reads the
 * store. Both the incoming-folder picker and the outcome panel's folder requests open a picker
 * built on the current account.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;
using RenvaTia.Properties;
using RenvaTia.UI.Controls;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.Email
{
    /// <summary>
    /// Control for setting up import files by email
    /// </summary>
    public class EmailAttachmentSettings : SourceSettings
    {
        /// <summary>
        /// The store last passed to LoadSettings, which the account-configuration handler works on;
        /// it stays null until LoadSettings runs.
        /// </summary>
        GenericFileStoreEntity store;
        /// <summary>
        /// Account looked up from the store's account id; null means none is set up, which
        /// LoadEmailAccount uses to disable folder choice and the outcome panel.
        /// </summary>
        EmailAccountEntity emailAccount;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAttachmentSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load from a store
        /// </summary>
        public override void LoadSettings(GenericFileStoreEntity store)
        {
            int stringKey = 4;

            // the outcome choices are the panel's InitializeOptions, each an EnumEntry (called LoadTemplates with TemplateGrouping items here)
            fileOutcomes.InitializeOptions(
                new object[] { new EnumEntry<FileFieldSource>(FileFieldSource.Manual, ResourceLookup.CreateTimeout("", stringKey)), new EnumEntry<FileFieldSource>(FileFieldSource.Mapped, ResourceLookup.CreateTimeout("", stringKey)), new EnumEntry<FileFieldSource>(FileFieldSource.Automatic, ResourceLookup.CreateTimeout("", stringKey)) },
                new object[] { new EnumEntry<FileSourceKind>(FileSourceKind.Local, ResourceLookup.CreateTimeout("", stringKey)), new EnumEntry<FileSourceKind>(FileSourceKind.Remote, ResourceLookup.CreateTimeout("", stringKey)), new EnumEntry<FileSourceKind>(FileSourceKind.Cloud, ResourceLookup.CreateTimeout("", stringKey)) });

            // Kept so the button handlers, which get no store argument, can reach it later.
            this.store = store;

            // The lookup runs only when the id has a value; otherwise emailAccount keeps whatever
            // it held before, which is null on a new control.
            if (store.EmailAccountID != null)
            {
                emailAccount = EmailAccountManager.GetEmailAccount(store.EmailAccountID.Value);
            }

            // Must follow the lookup so the buttons, address box and enabled states match the
            // account just found.
            LoadEmailAccount();

            emailFolder.Text = store.EmailIncomingFolder;
            emailUnreadOnly.Checked = store.EmailOnlyUnread;

            // The name patterns and outcome panel are read only when FileSource holds 2, the value
            // SaveSettings writes; for any other value these controls keep their designer
            // defaults.
            if (store.FileSource == 2)
            {
                // A null pattern means the filter is off, so the check box shows whether a pattern
                // exists and the text box gets an empty string in its place; setting Checked also
                // fires the handler that enables the text box.
                fileNameMatchCheckBox.Checked = store.NamePatternMatch != null;
                fileNameMatchText.Text = store.NamePatternMatch ?? "";
                fileNameSkipCheckBox.Checked = store.NamePatternSkip != null;
                fileNameSkipText.Text = store.NamePatternSkip ?? "";

                // the panel loads the outcomes from the store by LoadStore (called LoadProfile here)
                fileOutcomes.LoadStore(store);
            }
        }

        /// <summary>
        /// Save to the given store
        /// </summary>
        public override bool SaveSettings(GenericFileStoreEntity store)
        {
            int stringKey = 7;

            // Don't try and save if nothing is setup
            if (store.EmailAccountID == null)
            {
                // Each failed check shows a message and returns false before anything is written,
                // so the store is left unchanged.
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", stringKey));
                return false;
            }
            // The folder text box is read-only and filled only by the picker, so an empty value
            // means no folder was ever chosen.
            if (string.IsNullOrEmpty(emailFolder.Text))
            {
                MessageHelper.ShowError(this, ResourceLookup.CreateTimeout("", stringKey));
                return false;
            }

            // Marks the store as using this email source; LoadSettings tests for the same value.
            store.FileSource = 2;

            // The comparison ignores case, so changing "Inbox" to "INBOX" keeps the stored
            // validity and last message ids, while any other name resets both to 0.
            if (string.Compare(store.EmailIncomingFolder, this.emailFolder.Text, StringComparison.OrdinalIgnoreCase) != 0)
            {
                // Invalidate these to start over since we are going to a different folder
                store.EmailFolderValidityID = 0;
                store.EmailFolderLastMessageID = 0;
            }
            // Written only after the comparison above, which needs the old folder name.
            store.EmailIncomingFolder = emailFolder.Text;
            // An unchecked filter is saved as null even when its text box still holds text, and
            // LoadSettings reads null back as unchecked.
            store.NamePatternMatch = fileNameMatchCheckBox.Checked ? fileNameMatchText.Text : null;
            store.NamePatternSkip = fileNameSkipCheckBox.Checked ? fileNameSkipText.Text : null;
            store.EmailOnlyUnread = emailUnreadOnly.Checked;

            // the panel saves the outcomes by SaveToEntity (called SaveProfile here)
            return fileOutcomes.SaveToEntity(store, store.EmailIncomingFolder);
        }

        /// <summary>
        /// Enable / Disable the file name match
        /// </summary>
        private void OnCheckFileNameMatch(object sender, EventArgs e)
        {
            // Keeps the text box usable only while its filter is on; this also runs when
            // LoadSettings sets Checked.
            fileNameMatchText.Enabled = fileNameMatchCheckBox.Checked;
        }

        /// <summary>
        /// Enable / Disable the file name skip
        /// </summary>
        private void OnCheckFileNameSkip(object sender, EventArgs e)
        {
            fileNameSkipText.Enabled = fileNameSkipCheckBox.Checked;
        }

        /// <summary>
        /// Configure email account
        /// </summary>
        private void OnConfigureAccount(object sender, EventArgs e)
        {
            // On success the account is fetched again through the store's id, so that id is
            // expected to hold a value once configuration reports success.
            if (EmailAccountSetup.ConfigureEmailAccount(store, this))
            {
                EmailAccountManager.CheckForChangesNeeded();
                emailAccount = EmailAccountManager.GetEmailAccount(store.EmailAccountID.Value);

                LoadEmailAccount();
            }
        }

        /// <summary>
        /// They clicked the button to edit their email settings
        /// </summary>
        private void OnEditEmailAccountSettings(object sender, EventArgs e)
        {
            // With no account yet, editing falls back to setting one up.
            if (emailAccount == null)
            {
                OnConfigureAccount(sender, e);
            }
            else
            {
                using (EmailAccountDialog dlg = new EmailAccountDialog(emailAccount))
                {
                    dlg.ShowDialog(this);

                    // Reloads after the dialog closes whatever its result, so a changed address
                    // shows right away.
                    LoadEmailAccount();
                }
            }
        }

        /// <summary>
        /// Load the current email account we are using
        /// </summary>
        private void LoadEmailAccount()
        {
            int stringKey = 15;

            // Not setup yet
            if (emailAccount == null)
            {
                // Without an account the create button is hidden and folder picking and the
                // outcome panel are turned off, because both folder pickers are built on the
                // account.
                configureEmailCreate.Visible = false;
                configureEmailSettings.Text = ResourceLookup.CreateTimeout("", stringKey);

                emailAddress.Text = "";

                choosePath.Enabled = false;
                fileOutcomes.Enabled = false;
            }
            else
            {
                configureEmailCreate.Visible = true;
                configureEmailSettings.Text = ResourceLookup.CreateTimeout("", stringKey);
                emailAddress.Text = emailAccount.EmailAddress;

                choosePath.Enabled = true;
                fileOutcomes.Enabled = true;
            }
        }

        /// <summary>
        /// Choose incoming folder
        /// </summary>
        private void OnChooseFolder(object sender, EventArgs e)
        {
            // The picker starts at the current folder text and replaces it only on OK; cancelling
            // keeps the old value.
            using (ImapFolderPickerForm dlg = new ImapFolderPickerForm(emailAccount))
            {
                dlg.SetSelectedFolderName(emailFolder.Text);

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    emailFolder.Text = dlg.GetSelectedFolderName();
                }
            }
        }

        /// <summary>
        /// Service requested editing of the settings
        /// </summary>
        private void OnSourceEditSettings(object sender, FolderSelectedEventArgs args)
        {
            // The outcome panel's folder requests use the same picker: it starts from the event's
            // current setting and writes a new one into the event args only on OK, leaving
            // NewServiceSetting untouched on cancel.
            using (ImapFolderPickerForm dlg = new ImapFolderPickerForm(emailAccount))
            {
                dlg.SetSelectedFolderName(args.CurrentServiceSetting);

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    args.NewServiceSetting = dlg.GetSelectedFolderName();
                }
            }
        }

        /// <summary>
        /// The size of the service state changed
        /// </summary>
        private void OnServiceSetStateSize(object sender, EventArgs e)
        {
            // The panel is the lowest control, so whenever it resizes this control's height is set
            // to end at the panel's bottom edge.
            Height = fileOutcomes.Bottom;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, not from a finalizer, and only
            // when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            int stringKey = 18;
            this.choosePath = new System.Windows.Forms.Button();
            this.emailFolder = new System.Windows.Forms.TextBox();
            this.labelFolder = new System.Windows.Forms.Label();
            this.emailUnreadOnly = new System.Windows.Forms.CheckBox();
            this.configureEmailCreate = new System.Windows.Forms.Button();
            this.configureEmailSettings = new System.Windows.Forms.Button();
            this.emailAddress = new System.Windows.Forms.TextBox();
            this.labelEmailAccount = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.fileNameSkipText = new System.Windows.Forms.TextBox();
            this.fileNameMatchCheckBox = new System.Windows.Forms.CheckBox();
            this.fileNameSkipCheckBox = new System.Windows.Forms.CheckBox();
            this.fileNameMatchText = new System.Windows.Forms.TextBox();
            this.fileOutcomes = new RenvaTia.Stores.Platforms.GenericFile.Sources.ActionOptionsPanel();
            this.fileNameMatchHelp = new RenvaTia.UI.Controls.HelpLink2();
            this.fileNameSkipHelp = new RenvaTia.UI.Controls.HelpLink2();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // choosePath
            // 
            this.choosePath.Location = new System.Drawing.Point(351, 31);
            this.choosePath.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.choosePath.Size = new System.Drawing.Size(75, 23);
            this.choosePath.TabIndex = 106;
            this.choosePath.Text = ResourceLookup.CreateTimeout("", stringKey);
            this.choosePath.UseVisualStyleBackColor = true;
            this.choosePath.Click += new System.EventHandler(this.OnChooseFolder);
            // 
            // emailFolder
            // 
            this.emailFolder.Location = new System.Drawing.Point(145, 33);
            this.emailFolder.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.emailFolder.ReadOnly = true;
            this.emailFolder.Size = new System.Drawing.Size(202, 21);
            this.emailFolder.TabIndex = 105;
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new System.Drawing.Point(84, 36);
            this.labelFolder.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.labelFolder.Size = new System.Drawing.Size(60, 13);
            this.labelFolder.TabIndex = 104;
            this.labelFolder.Text = ResourceLookup.CreateTimeout("", stringKey);
            // 
            // emailUnreadOnly
            // 
            this.emailUnreadOnly.AutoSize = true;
            this.emailUnreadOnly.Location = new System.Drawing.Point(71, 66);
            this.emailUnreadOnly.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.emailUnreadOnly.Size = new System.Drawing.Size(168, 17);
            this.emailUnreadOnly.TabIndex = 103;
            this.emailUnreadOnly.Text = ResourceLookup.CreateTimeout("", stringKey);
            this.emailUnreadOnly.UseVisualStyleBackColor = true;
            // 
            // configureEmailCreate
            // 
            this.configureEmailCreate.Location = new System.Drawing.Point(432, 4);
            this.configureEmailCreate.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.configureEmailCreate.Size = new System.Drawing.Size(75, 23);
            this.configureEmailCreate.TabIndex = 101;
            this.configureEmailCreate.Text = ResourceLookup.CreateTimeout("", stringKey);
            this.configureEmailCreate.UseVisualStyleBackColor = true;
            this.configureEmailCreate.Click += new System.EventHandler(this.OnConfigureAccount);
            // 
            // configureEmailSettings
            // 
            this.configureEmailSettings.Location = new System.Drawing.Point(351, 4);
            this.configureEmailSettings.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.configureEmailSettings.Size = new System.Drawing.Size(75, 23);
            this.configureEmailSettings.TabIndex = 100;
            this.configureEmailSettings.Text = ResourceLookup.CreateTimeout("", stringKey);
            this.configureEmailSettings.UseVisualStyleBackColor = true;
            this.configureEmailSettings.Click += new System.EventHandler(this.OnEditEmailAccountSettings);
            // 
            // emailAddress
            // 
            this.emailAddress.Location = new System.Drawing.Point(145, 6);
            this.emailAddress.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.emailAddress.ReadOnly = true;
            this.emailAddress.Size = new System.Drawing.Size(202, 21);
            this.emailAddress.TabIndex = 99;
            // 
            // labelEmailAccount
            // 
            this.labelEmailAccount.AutoSize = true;
            this.labelEmailAccount.Location = new System.Drawing.Point(68, 9);
            this.labelEmailAccount.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.labelEmailAccount.Size = new System.Drawing.Size(76, 13);
            this.labelEmailAccount.TabIndex = 98;
            this.labelEmailAccount.Text = ResourceLookup.CreateTimeout("", stringKey);
            // 
            // pictureBox
            // 
            this.pictureBox.Image = global::RenvaTia.Properties.Resources.mailbox_empty;
            this.pictureBox.Location = new System.Drawing.Point(23, 4);
            this.pictureBox.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.pictureBox.Size = new System.Drawing.Size(32, 32);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 89;
            this.pictureBox.TabStop = false;
            // 
            // fileNameSkipText
            // 
            this.fileNameSkipText.Enabled = false;
            this.fileNameSkipText.Location = new System.Drawing.Point(304, 117);
            this.fileNameSkipText.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameSkipText.Size = new System.Drawing.Size(154, 21);
            this.fileNameSkipText.TabIndex = 93;
            // 
            // fileNameMatchCheckBox
            // 
            this.fileNameMatchCheckBox.AutoSize = true;
            this.fileNameMatchCheckBox.Location = new System.Drawing.Point(71, 93);
            this.fileNameMatchCheckBox.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameMatchCheckBox.Size = new System.Drawing.Size(227, 17);
            this.fileNameMatchCheckBox.TabIndex = 90;
            this.fileNameMatchCheckBox.Text = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameMatchCheckBox.UseVisualStyleBackColor = true;
            this.fileNameMatchCheckBox.CheckedChanged += new System.EventHandler(this.OnCheckFileNameMatch);
            // 
            // fileNameSkipCheckBox
            // 
            this.fileNameSkipCheckBox.AutoSize = true;
            this.fileNameSkipCheckBox.Location = new System.Drawing.Point(71, 119);
            this.fileNameSkipCheckBox.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameSkipCheckBox.Size = new System.Drawing.Size(204, 17);
            this.fileNameSkipCheckBox.TabIndex = 92;
            this.fileNameSkipCheckBox.Text = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameSkipCheckBox.UseVisualStyleBackColor = true;
            this.fileNameSkipCheckBox.CheckedChanged += new System.EventHandler(this.OnCheckFileNameSkip);
            // 
            // fileNameMatchText
            // 
            this.fileNameMatchText.Enabled = false;
            this.fileNameMatchText.Location = new System.Drawing.Point(304, 91);
            this.fileNameMatchText.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameMatchText.Size = new System.Drawing.Size(156, 21);
            this.fileNameMatchText.TabIndex = 91;
            // 
            // fileOutcomes
            // 
            this.fileOutcomes.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", stringKey), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileOutcomes.Location = new System.Drawing.Point(23, 146);
            this.fileOutcomes.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.fileOutcomes.Size = new System.Drawing.Size(490, 160);
            this.fileOutcomes.TabIndex = 107;
            // the panel's folder choice events are OnSelectErrorOptionFolder/OnSelectOptionFolder (called EditFailureSettings/EditSuccessSettings here)
            this.fileOutcomes.OnSelectErrorOptionFolder += this.OnSourceEditSettings;
            this.fileOutcomes.OnSelectOptionFolder += this.OnSourceEditSettings;
            this.fileOutcomes.SizeChanged += new System.EventHandler(this.OnServiceSetStateSize);
            // 
            // fileNameMatchHelp
            // 
            this.fileNameMatchHelp.HelpText = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameMatchHelp.Location = new System.Drawing.Point(466, 96);
            this.fileNameMatchHelp.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameMatchHelp.Size = new System.Drawing.Size(12, 12);
            this.fileNameMatchHelp.TabIndex = 114;
            this.fileNameMatchHelp.Title = ResourceLookup.CreateTimeout("", stringKey);
            // 
            // fileNameSkipHelp
            // 
            this.fileNameSkipHelp.HelpText = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameSkipHelp.Location = new System.Drawing.Point(467, 121);
            this.fileNameSkipHelp.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.fileNameSkipHelp.Size = new System.Drawing.Size(12, 12);
            this.fileNameSkipHelp.TabIndex = 115;
            this.fileNameSkipHelp.Title = ResourceLookup.CreateTimeout("", stringKey);
            // 
            // EmailAttachmentSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fileNameSkipHelp);
            this.Controls.Add(this.fileNameMatchHelp);
            this.Controls.Add(this.fileOutcomes);
            this.Controls.Add(this.choosePath);
            this.Controls.Add(this.emailFolder);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.emailUnreadOnly);
            this.Controls.Add(this.configureEmailCreate);
            this.Controls.Add(this.configureEmailSettings);
            this.Controls.Add(this.emailAddress);
            this.Controls.Add(this.labelEmailAccount);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.fileNameSkipText);
            this.Controls.Add(this.fileNameMatchCheckBox);
            this.Controls.Add(this.fileNameSkipCheckBox);
            this.Controls.Add(this.fileNameMatchText);
            this.Name = ResourceLookup.CreateTimeout("", stringKey);
            this.Size = new System.Drawing.Size(535, 319);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button configureEmailCreate;
        private System.Windows.Forms.Button configureEmailSettings;
        private System.Windows.Forms.TextBox emailAddress;
        private System.Windows.Forms.Label labelEmailAccount;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.TextBox fileNameSkipText;
        private System.Windows.Forms.CheckBox fileNameMatchCheckBox;
        private System.Windows.Forms.CheckBox fileNameSkipCheckBox;
        private System.Windows.Forms.TextBox fileNameMatchText;
        private System.Windows.Forms.CheckBox emailUnreadOnly;
        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox emailFolder;
        private System.Windows.Forms.Button choosePath;
        /// <summary>
        /// Outcome panel whose enabled state follows the account and whose size drives this
        /// control's height.
        /// </summary>
        private RenvaTia.Stores.Platforms.GenericFile.Sources.ActionOptionsPanel fileOutcomes;
        private RenvaTia.UI.Controls.HelpLink2 fileNameMatchHelp;
        private RenvaTia.UI.Controls.HelpLink2 fileNameSkipHelp;
    }
}
