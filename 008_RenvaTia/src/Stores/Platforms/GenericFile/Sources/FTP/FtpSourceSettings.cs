/*
 * A WinForms settings control that edits the FTP source fields of a generic file store.
 * LoadSettings fills the action options panel with its choices, keeps the store, looks up the
 * linked FTP account and copies the folder and name patterns into the controls. SaveSettings
 * validates them and writes them back. The event handlers share the account and store fields:
 * configuring an account links it to the kept store, and browsing uses the account to pick remote
 * folders. LoadSettings must run before OnConfigureAccount, because that handler writes through
 * the store field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.FileTransfer;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.Platforms.GenericFile.Sources.FTP
{
    /// <summary>
    /// Control for setting up FTP as the file source.
    /// </summary>
    public class FtpSourceSettings : SourceSettings
    {
        /// <summary>
        /// The store given to LoadSettings; it stays null until LoadSettings runs, and
        /// OnConfigureAccount writes a new account's ID into it.
        /// </summary>
        private GenericFileStoreEntity store;
        /// <summary>
        /// FTP account linked to the store, or null when none is linked; UpdateFtpUi and both
        /// browse handlers read it.
        /// </summary>
        private FtpAccountEntity account;

        private IContainer components;
        private WordWrapTextBox folder;
        private PictureBox pictureBox;
        private Label labelFolder;
        private Button browse;
        private Label labelAccount;
        private Button configureAccount;
        private WordWrapTextBox host;
        private ActionOptionsPanel actionOptions;
        private HelpLink2 helpLinkSkip;
        private HelpLink2 helpLinkMatch;
        private TextBox skipPattern;
        private CheckBox enableMatching;
        private CheckBox enableSkipping;
        private TextBox matchPattern;

        /// <summary>
        /// Constructor
        /// </summary>
        public FtpSourceSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the given store's settings into the control.
        /// </summary>
        public override void LoadSettings(GenericFileStoreEntity fileStore)
        {
            // the outcome panel's members are called by obfuscated names in this file: e InitializeOptions, f LoadStore, l Validate, g SaveToEntity
            actionOptions.InitializeOptions(
                new object[]
                {
                    new { Value = FileFieldSource.Manual, Text = "" },
                    new { Value = FileFieldSource.Automatic, Text = "" }
                },
                new object[]
                {
                    new { Value = FileSourceKind.Local, Text = "" },
                    new { Value = FileSourceKind.Remote, Text = "" }
                });

            // Kept so OnConfigureAccount can link a newly created account to this store.
            store = fileStore;

            // Without an account ID the account field is left as it was, and UpdateFtpUi below
            // disables browsing and the action options if it is null.
            if (fileStore.FtpAccountID != null)
            {
                // the repository's GetAccountById (called f here)
                account = FtpAccountRepository.GetAccountById(fileStore.FtpAccountID.Value);
            }

            UpdateFtpUi();
            folder.Text = fileStore.FtpFolder;

            // Patterns and panel state are read back only when FileSource equals 1, the value
            // SaveSettings writes; otherwise the checkboxes and pattern boxes keep their designer
            // defaults.
            if (fileStore.FileSource == 1)
            {
                // A null pattern means the filter is off, while a saved empty string still counts
                // as enabled. Setting Checked raises CheckedChanged when the value changes, which
                // enables or disables the matching pattern box.
                enableMatching.Checked = fileStore.NamePatternMatch != null;
                matchPattern.Text = fileStore.NamePatternMatch ?? "";

                enableSkipping.Checked = fileStore.NamePatternSkip != null;
                skipPattern.Text = fileStore.NamePatternSkip ?? "";

                actionOptions.LoadStore(fileStore);
            }
        }

        /// <summary>
        /// Populate the given store
        /// </summary>
        public override bool SaveSettings(GenericFileStoreEntity fileStore)
        {
            // The check reads the entity passed in, not the account field, so after configuring an
            // account it passes only when fileStore is the same entity LoadSettings received.
            if (fileStore.FtpAccountID == null)
            {
                // MessageHelper's ShowError (called e here)
                MessageHelper.ShowError(this, "");
                return false;
            }

            // Validation runs before any field is written, so a failed check leaves the entity
            // unchanged.
            if (!actionOptions.Validate(folder.Text, ""))
            {
                return false;
            }

            fileStore.FileSource = 1;

            fileStore.FtpFolder = folder.Text;
            // Unchecked filters are saved as null, which LoadSettings reads back as disabled;
            // checked filters keep their text as typed, even when it is empty.
            fileStore.NamePatternMatch = (enableMatching.Checked) ? matchPattern.Text : null;
            fileStore.NamePatternSkip = (enableSkipping.Checked) ? skipPattern.Text : null;

            // The panel's own save result becomes this method's result, after the fields above
            // have already been written.
            return actionOptions.SaveToEntity(fileStore, fileStore.FtpFolder);
        }

        /// <summary>
        /// Clicked to configure the FTP account
        /// </summary>
        private void OnConfigureAccount(object sender, EventArgs e)
        {
            // With no account yet, a dialog creates one; otherwise the existing account is edited
            // in place.
            if (account == null)
            {
                using (EmailOperationBase dlg = new EmailOperationBase(true))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // the repository's MarkStale and the default connection's SaveAndRefetch (called c and c().bgq here)
                        FtpAccountRepository.MarkStale();

                        account = dlg.GetAccount();
                        folder.Text = dlg.GetRemotePath();

                        // The store gets the account's ID and the account records the store as its
                        // owner before the account is saved and refetched; the store itself is not
                        // saved here.
                        store.FtpAccountID = account.FtpAccountID;
                        account.InternalOwnerID = store.StoreID;
                        DataConnection2.Default.SaveAndRefetch(account);
                        
                        UpdateFtpUi();
                    }
                }
            }
            else
            {
                using (FtpAccountEditorDialog dlg = new FtpAccountEditorDialog(account))
                {
                    dlg.ShowDialog(this);
                    // The UI is refreshed whatever the dialog returns, so the host box shows any
                    // edit to the account's host.
                    UpdateFtpUi();
                }
            }
        }

        /// <summary>
        /// Update the UI based on what's going on with the Ftp settings
        /// </summary>
        private void UpdateFtpUi()
        {
            if (account == null)
            {
                host.Text = "";
                browse.Enabled = false;
                actionOptions.Enabled = false;
            }
            else
            {
                host.Text = account.Host;
                browse.Enabled = true;
                actionOptions.Enabled = true;
            }
        }

        /// <summary>
        /// Checked box that enables file matching.
        /// </summary>
        private void OnCheckEnableMatching(object sender, EventArgs e)
        {
            matchPattern.Enabled = enableMatching.Checked;
        }

        /// <summary>
        /// Checked box that enables file skipping.
        /// </summary>
        private void OnCheckEnableSkipping(object sender, EventArgs e)
        {
            skipPattern.Enabled = enableSkipping.Checked;
        }

        /// <summary>
        /// Browse for the folder to download from
        /// </summary>
        private void OnBrowseForFolder(object sender, EventArgs e)
        {
            using (FtpBrowseDialog dlg = new FtpBrowseDialog(account, folder.Text))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    folder.Text = dlg.SelectedPath();
                }
            }
        }

        /// <summary>
        /// Browse for the archive folder
        /// </summary>
        private void OnBrowseArchiveFolder(object sender, FolderSelectedEventArgs e)
        {
            // Archive and error folders chosen in the panel start browsing from the panel's
            // current setting; cancelling leaves NewServiceSetting as it was.
            using (FtpBrowseDialog dlg = new FtpBrowseDialog(account, e.CurrentServiceSetting))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    e.NewServiceSetting = dlg.SelectedPath();
                }
            }
        }

        /// <summary>
        /// Size changed
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            // The control's height follows the action panel's bottom edge, so the panel is not
            // clipped when it resizes.
            Height = actionOptions.Bottom;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FtpSourceSettings));
            this.folder = new WordWrapTextBox();
            this.pictureBox = new PictureBox();
            this.labelFolder = new Label();
            this.browse = new Button();
            this.labelAccount = new Label();
            this.configureAccount = new Button();
            this.host = new WordWrapTextBox();
            this.actionOptions = new ActionOptionsPanel();
            this.helpLinkSkip = new HelpLink2();
            this.helpLinkMatch = new HelpLink2();
            this.skipPattern = new TextBox();
            this.enableMatching = new CheckBox();
            this.enableSkipping = new CheckBox();
            this.matchPattern = new TextBox();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // folder
            // 
            this.folder.Location = new Point(164, 33);
            this.folder.Name = "";
            this.folder.ReadOnly = true;
            this.folder.Size = new Size(273, 21);
            this.folder.TabIndex = 91;
            // 
            // pictureBox
            // 
            this.pictureBox.Image = RenvaTia.Properties.Resources.server_client;
            this.pictureBox.Location = new Point(23, 4);
            this.pictureBox.Name = "";
            this.pictureBox.Size = new Size(32, 32);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 90;
            this.pictureBox.TabStop = false;
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new Point(69, 36);
            this.labelFolder.Name = "";
            this.labelFolder.Size = new Size(85, 13);
            this.labelFolder.TabIndex = 104;
            this.labelFolder.Text = "";
            // 
            // browse
            // 
            this.browse.Location = new Point(443, 29);
            this.browse.Name = "";
            this.browse.Size = new Size(75, 23);
            this.browse.TabIndex = 105;
            this.browse.Text = "";
            this.browse.UseVisualStyleBackColor = true;
            this.browse.Click += new EventHandler(this.OnBrowseForFolder);
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new Point(91, 9);
            this.labelAccount.Name = "";
            this.labelAccount.Size = new Size(63, 13);
            this.labelAccount.TabIndex = 106;
            this.labelAccount.Text = "";
            // 
            // configureAccount
            // 
            this.configureAccount.Location = new Point(443, 3);
            this.configureAccount.Name = "";
            this.configureAccount.Size = new Size(75, 23);
            this.configureAccount.TabIndex = 108;
            this.configureAccount.Text = "";
            this.configureAccount.UseVisualStyleBackColor = true;
            this.configureAccount.Click += new EventHandler(this.OnConfigureAccount);
            // 
            // host
            // 
            this.host.Location = new Point(164, 6);
            this.host.Name = "";
            this.host.ReadOnly = true;
            this.host.Size = new Size(273, 21);
            this.host.TabIndex = 107;
            // 
            // actionOptions
            // 
            this.actionOptions.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.actionOptions.Location = new Point(22, 114);
            this.actionOptions.Name = "";
            this.actionOptions.Size = new Size(490, 162);
            this.actionOptions.TabIndex = 115;
            // the panel's folder choice events and the help links' HelpText/Title, called by obfuscated names here (a, knn, a5m, a5k)
            this.actionOptions.OnSelectOptionFolder += this.OnBrowseArchiveFolder;
            this.actionOptions.OnSelectErrorOptionFolder += this.OnBrowseArchiveFolder;
            this.actionOptions.SizeChanged += new EventHandler(this.OnSizeChanged);
            // 
            // helpLinkSkip
            // 
            this.helpLinkSkip.HelpText = resources.GetString("");
            this.helpLinkSkip.Location = new Point(479, 95);
            this.helpLinkSkip.Name = "";
            this.helpLinkSkip.Size = new Size(12, 12);
            this.helpLinkSkip.TabIndex = 114;
            this.helpLinkSkip.Title = "";
            // 
            // helpLinkMatch
            // 
            this.helpLinkMatch.HelpText = resources.GetString("");
            this.helpLinkMatch.Location = new Point(479, 69);
            this.helpLinkMatch.Name = "";
            this.helpLinkMatch.Size = new Size(12, 12);
            this.helpLinkMatch.TabIndex = 113;
            this.helpLinkMatch.Title = "";
            // 
            // skipPattern
            // 
            this.skipPattern.Enabled = false;
            this.skipPattern.Location = new Point(327, 91);
            this.skipPattern.Name = "";
            this.skipPattern.Size = new Size(146, 21);
            this.skipPattern.TabIndex = 112;
            // 
            // enableMatching
            // 
            this.enableMatching.AutoSize = true;
            this.enableMatching.Location = new Point(69, 66);
            this.enableMatching.Name = "";
            this.enableMatching.Size = new Size(250, 17);
            this.enableMatching.TabIndex = 109;
            this.enableMatching.Text = "";
            this.enableMatching.UseVisualStyleBackColor = true;
            this.enableMatching.CheckedChanged += new EventHandler(this.OnCheckEnableMatching);
            // 
            // enableSkipping
            // 
            this.enableSkipping.AutoSize = true;
            this.enableSkipping.Location = new Point(69, 93);
            this.enableSkipping.Name = "";
            this.enableSkipping.Size = new Size(214, 17);
            this.enableSkipping.TabIndex = 111;
            this.enableSkipping.Text = "";
            this.enableSkipping.UseVisualStyleBackColor = true;
            this.enableSkipping.CheckedChanged += new EventHandler(this.OnCheckEnableSkipping);
            // 
            // matchPattern
            // 
            this.matchPattern.Enabled = false;
            this.matchPattern.Location = new Point(327, 64);
            this.matchPattern.Name = "";
            this.matchPattern.Size = new Size(146, 21);
            this.matchPattern.TabIndex = 110;
            // 
            // FtpSourceSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.actionOptions);
            this.Controls.Add(this.helpLinkSkip);
            this.Controls.Add(this.helpLinkMatch);
            this.Controls.Add(this.skipPattern);
            this.Controls.Add(this.enableMatching);
            this.Controls.Add(this.enableSkipping);
            this.Controls.Add(this.matchPattern);
            this.Controls.Add(this.configureAccount);
            this.Controls.Add(this.host);
            this.Controls.Add(this.labelAccount);
            this.Controls.Add(this.browse);
            this.Controls.Add(this.labelFolder);
            this.Controls.Add(this.folder);
            this.Controls.Add(this.pictureBox);
            this.Name = "";
            this.Size = new Size(535, 319);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
