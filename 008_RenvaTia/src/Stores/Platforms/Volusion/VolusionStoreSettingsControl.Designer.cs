using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Volusion
{
    partial class VolusionStoreSettingsControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RenvaTia.UI.Controls.SectionHeader sectionHeader1;
        private RenvaTia.UI.Controls.SectionHeader sectionHeader2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelCustomersOnlineDescription;
        private System.Windows.Forms.Label labelOrdersOnlineDescription;
        private RenvaTia.UI.Controls.HyperlinkLabel labelCustomersOnlineLink;
        private RenvaTia.UI.Controls.HyperlinkLabel labelOrdersOnlineLink;
        private VolusionSetupPanel timeZoneControl;
        private RenvaTia.UI.Controls.SectionHeader sectionStoreManagement;
        private System.Windows.Forms.Label mapStatusCodesLabel;
        private System.Windows.Forms.CheckedListBox downloadStatusCodeListBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            const int volusionStoreControl_Width = 17;

            this.sectionHeader1 = new RenvaTia.UI.Controls.SectionHeader();
            this.sectionHeader2 = new RenvaTia.UI.Controls.SectionHeader();
            this.label27 = new System.Windows.Forms.Label();
            this.labelCustomersOnlineDescription = new System.Windows.Forms.Label();
            this.labelOrdersOnlineDescription = new System.Windows.Forms.Label();
            this.labelCustomersOnlineLink = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.labelOrdersOnlineLink = new RenvaTia.UI.Controls.HyperlinkLabel();
            this.timeZoneControl = new VolusionSetupPanel();
            this.sectionStoreManagement = new RenvaTia.UI.Controls.SectionHeader();
            this.mapStatusCodesLabel = new System.Windows.Forms.Label();
            this.downloadStatusCodeListBox = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // sectionHeader1
            // 
            this.sectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.sectionHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.sectionHeader1.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.sectionHeader1.Size = new System.Drawing.Size(489, 22);
            this.sectionHeader1.TabIndex = 19;
            this.sectionHeader1.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            // 
            // sectionHeader2
            // 
            this.sectionHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.sectionHeader2.Location = new System.Drawing.Point(0, 133);
            this.sectionHeader2.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.sectionHeader2.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.sectionHeader2.Size = new System.Drawing.Size(489, 22);
            this.sectionHeader2.TabIndex = 20;
            this.sectionHeader2.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(19, 167);
            this.label27.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.label27.Size = new System.Drawing.Size(467, 19);
            this.label27.TabIndex = 25;
            this.label27.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            // 
            // labelCustomersOnlineDescription
            // 
            this.labelCustomersOnlineDescription.AutoSize = true;
            this.labelCustomersOnlineDescription.Location = new System.Drawing.Point(41, 189);
            this.labelCustomersOnlineDescription.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.labelCustomersOnlineDescription.Size = new System.Drawing.Size(168, 13);
            this.labelCustomersOnlineDescription.TabIndex = 27;
            this.labelCustomersOnlineDescription.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            // 
            // labelOrdersOnlineDescription
            // 
            this.labelOrdersOnlineDescription.AutoSize = true;
            this.labelOrdersOnlineDescription.Location = new System.Drawing.Point(41, 210);
            this.labelOrdersOnlineDescription.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.labelOrdersOnlineDescription.Size = new System.Drawing.Size(170, 13);
            this.labelOrdersOnlineDescription.TabIndex = 28;
            this.labelOrdersOnlineDescription.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            // 
            // timeZoneControl
            // 
            this.timeZoneControl.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", volusionStoreControl_Width), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeZoneControl.Location = new System.Drawing.Point(19, 30);
            this.timeZoneControl.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.timeZoneControl.Size = new System.Drawing.Size(448, 88);
            this.timeZoneControl.TabIndex = 31;
            // 
            // labelCustomersOnlineLink
            // 
            this.labelCustomersOnlineLink.AutoSize = true;
            this.labelCustomersOnlineLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCustomersOnlineLink.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", volusionStoreControl_Width), 8.25F, System.Drawing.FontStyle.Underline);
            this.labelCustomersOnlineLink.ForeColor = System.Drawing.Color.Blue;
            this.labelCustomersOnlineLink.Location = new System.Drawing.Point(216, 189);
            this.labelCustomersOnlineLink.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.labelCustomersOnlineLink.Size = new System.Drawing.Size(129, 13);
            this.labelCustomersOnlineLink.TabIndex = 29;
            this.labelCustomersOnlineLink.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.labelCustomersOnlineLink.Click += new System.EventHandler(this.OnCustomerTestAccess);
            // 
            // labelOrdersOnlineLink
            // 
            this.labelOrdersOnlineLink.AutoSize = true;
            this.labelOrdersOnlineLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelOrdersOnlineLink.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", volusionStoreControl_Width), 8.25F, System.Drawing.FontStyle.Underline);
            this.labelOrdersOnlineLink.ForeColor = System.Drawing.Color.Blue;
            this.labelOrdersOnlineLink.Location = new System.Drawing.Point(216, 210);
            this.labelOrdersOnlineLink.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.labelOrdersOnlineLink.Size = new System.Drawing.Size(131, 13);
            this.labelOrdersOnlineLink.TabIndex = 30;
            this.labelOrdersOnlineLink.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.labelOrdersOnlineLink.Click += new System.EventHandler(this.OnOrderTestAccess);
            // 
            // sectionStoreManagement
            // 
            this.sectionStoreManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.sectionStoreManagement.Location = new System.Drawing.Point(0, 240);
            this.sectionStoreManagement.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.sectionStoreManagement.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.sectionStoreManagement.Size = new System.Drawing.Size(489, 22);
            this.sectionStoreManagement.TabIndex = 32;
            this.sectionStoreManagement.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            // 
            // mapStatusCodesLabel
            // 
            this.mapStatusCodesLabel.Location = new System.Drawing.Point(19, 276);
            this.mapStatusCodesLabel.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.mapStatusCodesLabel.Size = new System.Drawing.Size(424, 28);
            this.mapStatusCodesLabel.TabIndex = 33;
            this.mapStatusCodesLabel.Text = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            // 
            // downloadStatusCodeListBox
            // 
            this.downloadStatusCodeListBox.CheckOnClick = true;
            this.downloadStatusCodeListBox.FormattingEnabled = true;
            this.downloadStatusCodeListBox.Location = new System.Drawing.Point(44, 315);
            this.downloadStatusCodeListBox.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.downloadStatusCodeListBox.Size = new System.Drawing.Size(216, 116);
            this.downloadStatusCodeListBox.TabIndex = 34;
            // 
            // VolusionStoreSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.downloadStatusCodeListBox);
            this.Controls.Add(this.mapStatusCodesLabel);
            this.Controls.Add(this.sectionStoreManagement);
            this.Controls.Add(this.timeZoneControl);
            this.Controls.Add(this.labelOrdersOnlineLink);
            this.Controls.Add(this.labelCustomersOnlineLink);
            this.Controls.Add(this.labelOrdersOnlineDescription);
            this.Controls.Add(this.labelCustomersOnlineDescription);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.sectionHeader2);
            this.Controls.Add(this.sectionHeader1);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", volusionStoreControl_Width), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = ResourceLookup.CreateTimeout("", volusionStoreControl_Width);
            this.Size = new System.Drawing.Size(489, 448);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
