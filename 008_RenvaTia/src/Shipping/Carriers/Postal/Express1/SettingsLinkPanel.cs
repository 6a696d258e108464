/*
 * A removable rating panel with an icon, a label and a link that opens the settings dialog on the
 * settings object it was given. That instance is shared with the dialog, which loads it into its
 * account control and saves it on close. When the dialog returns OK, the panel calls OnChanged so
 * the surrounding rating editor is told of the change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Rating panel with a link to the Express1 settings
    /// </summary>
    public class SettingsLinkPanel : RatingEditorBase
    {
        /// <summary>
        /// Passed by reference to each dialog the link opens, so every dialog works on the same
        /// instance.
        /// </summary>
        readonly Express1Settings settings;

        private IContainer components;
        private Label label;
        private PictureBox pictureBox;
        private HyperlinkLabel settingsLink;

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingsLinkPanel(Express1Settings settings)
        {
            InitializeComponent();

            this.settings = settings;
        }

        /// <summary>
        /// Show the settings dialog when the link is clicked
        /// </summary>
        private void OnClickSettings(object sender, EventArgs e)
        {
            using (ShippingSettingsDialog dlg = new ShippingSettingsDialog(settings))
            {
                // The dialog returns OK only when automatic Express1 is enabled after saving. When
                // automatic Express1 is off, the settings are still saved, but the dialog returns
                // Cancel and no change is raised.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// The panel can be removed
        /// </summary>
        public override bool IsRemovable
        {
            get
            {
                return true;
            }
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
        /// Create the controls of the panel
        /// </summary>
        private void InitializeComponent()
        {
            this.label = new Label();
            this.pictureBox = new PictureBox();
            this.settingsLink = new HyperlinkLabel();
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // label
            //
            this.label.AutoSize = true;
            this.label.Location = new Point(25, 7);
            this.label.Name = "label";
            this.label.Size = new Size(156, 13);
            this.label.TabIndex = 0;
            this.label.Text = "";
            //
            // pictureBox
            //
            this.pictureBox.Image = RenvaTia.Properties.Resources.star_green;
            this.pictureBox.Location = new Point(4, 5);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(16, 16);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            //
            // settingsLink
            //
            this.settingsLink.AutoSize = true;
            this.settingsLink.Cursor = Cursors.Hand;
            this.settingsLink.Font = new Font("", 8.25F, FontStyle.Underline);
            this.settingsLink.ForeColor = Color.Blue;
            this.settingsLink.Location = new Point(181, 7);
            this.settingsLink.Name = "settingsLink";
            this.settingsLink.Size = new Size(103, 13);
            this.settingsLink.TabIndex = 2;
            this.settingsLink.Text = "";
            this.settingsLink.Click += new EventHandler(this.OnClickSettings);
            //
            // SettingsLinkPanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.settingsLink);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SettingsLinkPanel";
            this.Size = new Size(441, 28);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
