/*
 * Lets the user pick an appearance profile file, shows which parts it carries, and imports the
 * chosen parts through the injected AppearanceFileService. On load the profile panel is disabled,
 * which keeps OK disabled until a file loads. Picking a file calls LoadProfile, then checks and
 * enables each checkbox only when the profile carries that part. UpdateState recomputes OK after
 * every change. OK passes the picked file name and checkbox states to ImportProfile. An
 * AppearanceException from either call is shown as a message and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.UI.Controls;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Dialog for selecting a new look profile to load into RenvaTia, along with selecting whether
    /// to show grid/window colors
    /// </summary>
    public class AppearanceDialog : Form
    {
        private AppearanceFileService controller;

        private IContainer components = null;
        private Button buttonOK;
        private Button buttonCancel;
        private Label labelProfileContents;
        private CheckBox checkboxThemeWindows;
        private CheckBox checkboxThemeColors;
        private WordWrapTextBox textBoxFileName;
        private Button buttonSelectProfile;
        private Label labelFile;
        private OpenFileDialog openAppearanceFileDlg;
        private Panel panelProfileInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppearanceDialog(AppearanceFileService controller)
        {
            InitializeComponent();

            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }

            this.controller = controller;
        }

        #region Event Handlers

        /// <summary>
        /// Configure the initial state of the dialog
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The designer leaves both checkboxes checked, so this disabled panel is what keeps OK
            // off before any profile is loaded.
            panelProfileInfo.Enabled = false;
            UpdateState();
        }

        /// <summary>
        /// Change checkbox can always be modified once we're showing profile information
        /// </summary>
        private void OnChangeCheckedChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        /// <summary>
        /// Update the user interface based on the selections that they've made
        /// </summary>
        private void UpdateState()
        {
            // OK needs a loaded profile and at least one ticked part. For example, a colors-only
            // profile ticks colors and greys out windows, so unticking colors turns OK off.
            buttonOK.Enabled = panelProfileInfo.Enabled && (checkboxThemeColors.Checked || checkboxThemeWindows.Checked);
        }

        /// <summary>
        /// Load up the specified profile and enable/disable controls based on the profile selections
        /// </summary>
        private void OnProfileSelect(object sender, EventArgs e)
        {
            if (openAppearanceFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // LoadProfile runs before any control is touched, so if it throws, the text
                    // box and checkboxes keep their previous values.
                    AppearanceSettings profile = controller.LoadProfile(openAppearanceFileDlg.FileName);
                    textBoxFileName.Text = openAppearanceFileDlg.FileName;
                    checkboxThemeColors.Checked = profile.IsThemingColors;
                    checkboxThemeWindows.Checked = profile.IsThemingLayout;

                    // A part the profile lacks was just unchecked, and disabling it stops the user
                    // from ticking it back on.
                    checkboxThemeColors.Enabled = profile.IsThemingColors;
                    checkboxThemeWindows.Enabled = profile.IsThemingLayout;

                    panelProfileInfo.Enabled = true;

                    UpdateState();
                }
                catch (AppearanceException ex)
                {
                    MessageHelper.ShowMessage(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Once we've determined the user is ready to import the appearnce profile, we can go ahead and load it in based on user
        /// selection and close the dialog
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            try
            {
                // The file name comes from the open-file dialog, so it is the last file picked
                // there. The checkbox states choose which parts get imported.
                controller.ImportProfile(openAppearanceFileDlg.FileName, new AppearanceSettings(checkboxThemeColors.Checked, checkboxThemeWindows.Checked, false));
                // Setting DialogResult closes the modal form. buttonOK has no DialogResult of its
                // own, so a failed import leaves the dialog open.
                DialogResult = DialogResult.OK;
            }
            catch (AppearanceException ex)
            {
                MessageHelper.ShowMessage(this, ex.Message);
            }
        }

        #endregion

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
        /// Create and lay out the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelProfileContents = new System.Windows.Forms.Label();
            this.checkboxThemeWindows = new System.Windows.Forms.CheckBox();
            this.checkboxThemeColors = new System.Windows.Forms.CheckBox();
            this.textBoxFileName = new RenvaTia.UI.Controls.WordWrapTextBox();
            this.buttonSelectProfile = new System.Windows.Forms.Button();
            this.labelFile = new System.Windows.Forms.Label();
            this.openAppearanceFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.panelProfileInfo = new System.Windows.Forms.Panel();
            this.panelProfileInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(312, 150);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnOK);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(393, 150);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelProfileContents
            // 
            this.labelProfileContents.AutoSize = true;
            this.labelProfileContents.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProfileContents.Location = new System.Drawing.Point(0, 4);
            this.labelProfileContents.Name = "labelProfileContents";
            this.labelProfileContents.Size = new System.Drawing.Size(210, 13);
            this.labelProfileContents.TabIndex = 0;
            this.labelProfileContents.Text = "";
            // 
            // checkboxThemeWindows
            // 
            this.checkboxThemeWindows.AutoSize = true;
            this.checkboxThemeWindows.Checked = true;
            this.checkboxThemeWindows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxThemeWindows.Location = new System.Drawing.Point(24, 43);
            this.checkboxThemeWindows.Name = "checkboxThemeWindows";
            this.checkboxThemeWindows.Size = new System.Drawing.Size(121, 17);
            this.checkboxThemeWindows.TabIndex = 2;
            this.checkboxThemeWindows.Text = "";
            this.checkboxThemeWindows.UseVisualStyleBackColor = true;
            this.checkboxThemeWindows.CheckedChanged += new System.EventHandler(this.OnChangeCheckedChanged);
            // 
            // checkboxThemeColors
            // 
            this.checkboxThemeColors.AutoSize = true;
            this.checkboxThemeColors.Checked = true;
            this.checkboxThemeColors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxThemeColors.Location = new System.Drawing.Point(24, 22);
            this.checkboxThemeColors.Name = "checkboxThemeColors";
            this.checkboxThemeColors.Size = new System.Drawing.Size(114, 17);
            this.checkboxThemeColors.TabIndex = 1;
            this.checkboxThemeColors.Text = "";
            this.checkboxThemeColors.UseVisualStyleBackColor = true;
            this.checkboxThemeColors.CheckedChanged += new System.EventHandler(this.OnChangeCheckedChanged);
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFileName.Location = new System.Drawing.Point(12, 25);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.ReadOnly = true;
            this.textBoxFileName.Size = new System.Drawing.Size(456, 21);
            this.textBoxFileName.TabIndex = 1;
            // 
            // buttonSelectProfile
            // 
            this.buttonSelectProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectProfile.Location = new System.Drawing.Point(393, 50);
            this.buttonSelectProfile.Name = "buttonSelectProfile";
            this.buttonSelectProfile.Size = new System.Drawing.Size(75, 23);
            this.buttonSelectProfile.TabIndex = 2;
            this.buttonSelectProfile.Text = "";
            this.buttonSelectProfile.Click += new System.EventHandler(this.OnProfileSelect);
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFile.Location = new System.Drawing.Point(9, 9);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(151, 13);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "";
            // 
            // openAppearanceFileDlg
            // 
            this.openAppearanceFileDlg.DefaultExt = "";
            this.openAppearanceFileDlg.Filter = "";
            this.openAppearanceFileDlg.Title = "";
            // 
            // panelProfileInfo
            // 
            this.panelProfileInfo.Controls.Add(this.labelProfileContents);
            this.panelProfileInfo.Controls.Add(this.checkboxThemeWindows);
            this.panelProfileInfo.Controls.Add(this.checkboxThemeColors);
            this.panelProfileInfo.Location = new System.Drawing.Point(12, 74);
            this.panelProfileInfo.Name = "panelProfileInfo";
            this.panelProfileInfo.Size = new System.Drawing.Size(462, 65);
            this.panelProfileInfo.TabIndex = 3;
            // 
            // AppearanceDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(480, 185);
            this.Controls.Add(this.panelProfileInfo);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.buttonSelectProfile);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppearanceDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.OnLoad);
            this.panelProfileInfo.ResumeLayout(false);
            this.panelProfileInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
