/*
 * Lets a user choose between normal and simple UI mode with two radio buttons, copying the choice
 * from and back to a UserSettingsEntity. LoadSettings checks the button matching the stored mode,
 * and SaveSettings turns the checked state back into a mode, so load before showing and save after
 * editing.
 */
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Settings;
using SeltezaOnly = Selteza.Shared.Threading;

namespace RenvaTia.Users
{
    /// <summary>
    /// Control used for editing the ui of the user
    /// </summary>
    public class UIModeSelectionPanel : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UIModeSelectionPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the user settings to the UI
        /// </summary>
        public void LoadSettings(UserSettingsEntity settings)
        {
            // A stored mode other than Normal or Simple, such as Invalid, leaves both buttons
            // unchecked, even though InitializeComponent checked the normal button by default.
            radioNormalMode.Checked = settings.UIMode == UIMode.Normal;
            radioSimpleMode.Checked = settings.UIMode == UIMode.Simple;
        }

        /// <summary>
        /// Save the UI settings to the given entity.
        /// </summary>
        public void SaveSettings(UserSettingsEntity settings)
        {
            // Any state but the normal button checked saves Simple, including the case where
            // neither button is checked.
            settings.UIMode = radioNormalMode.Checked ? UIMode.Normal : UIMode.Simple;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Components stays null unless something assigns it, and then only the base class
                // is disposed here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Initializes the controls
        /// </summary>
        private void InitializeComponent()
        {
            int enumId = 14;
            radioSimpleMode = new RadioButton();
            radioNormalMode = new RadioButton();
            SuspendLayout();

            //
            // radioNormalMode
            //
            radioNormalMode.AutoSize = true;
            radioNormalMode.Checked = true;
            radioNormalMode.Font = new System.Drawing.Font(SeltezaOnly.ResourceLookup.CreateTimeout("", enumId), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioNormalMode.Location = new System.Drawing.Point(13, 3);
            radioNormalMode.Name = SeltezaOnly.ResourceLookup.CreateTimeout("", enumId);
            radioNormalMode.Size = new System.Drawing.Size(172, 17);
            radioNormalMode.TabIndex = 0;
            radioNormalMode.TabStop = true;
            radioNormalMode.Text = SeltezaOnly.ResourceLookup.CreateTimeout("", enumId);
            radioNormalMode.UseVisualStyleBackColor = true;

            //
            // radioSimpleMode
            //
            radioSimpleMode.AutoSize = true;
            radioSimpleMode.Font = new System.Drawing.Font(SeltezaOnly.ResourceLookup.CreateTimeout("", enumId), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioSimpleMode.Location = new System.Drawing.Point(13, 26);
            radioSimpleMode.Name = SeltezaOnly.ResourceLookup.CreateTimeout("", enumId);
            radioSimpleMode.Size = new System.Drawing.Size(202, 17);
            radioSimpleMode.TabIndex = 1;
            radioSimpleMode.TabStop = true;
            radioSimpleMode.Text = SeltezaOnly.ResourceLookup.CreateTimeout("", enumId);
            radioSimpleMode.UseVisualStyleBackColor = true;

            //
            // UIModeSelectionPanel
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(radioNormalMode);
            Controls.Add(radioSimpleMode);
            Name = SeltezaOnly.ResourceLookup.CreateTimeout("", enumId);
            Size = new System.Drawing.Size(235, 48);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private RadioButton radioSimpleMode;
        private RadioButton radioNormalMode;

        #endregion
    }
}
