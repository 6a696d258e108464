/*
 * Shows one fixed informational line beside an icon as a task editor, filling the label's "{0}"
 * placeholder with the subject passed to the constructor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Actions.Tasks;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.CoreExtensions.Actions
{
    /// <summary>
    /// Task editor that only shows an informational message
    /// </summary>
    public class InfoMessageEditor : TaskEditor
    {
        IContainer components;
        Label labelInfo;
        PictureBox pictureBoxInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public InfoMessageEditor(string subject)
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates labelInfo and sets its text to "{0}";
            // for example a subject of "Parcel" makes the label read "Parcel".
            labelInfo.Text = string.Format(labelInfo.Text, subject);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skips the container when none was created, then lets the base control release its
            // own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInfo = new System.Windows.Forms.Label();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(23, 5);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(287, 13);
            this.labelInfo.TabIndex = 3;
            this.labelInfo.Text = "{0}";
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.Image = RenvaTia.Properties.Resources.information16;
            this.pictureBoxInfo.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxInfo.TabIndex = 2;
            this.pictureBoxInfo.TabStop = false;
            // 
            // InfoMessageEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.pictureBoxInfo);
            this.Name = "InfoMessageEditor";
            this.Size = new System.Drawing.Size(405, 24);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
