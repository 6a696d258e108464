/*
 * A fixed rating panel that shows an information icon beside a label and holds no data. Unlike the
 * two link panels, it does not override IsRemovable, so it keeps whatever the base class returns.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Rating panel showing an information notice
    /// </summary>
    public class InfoNoticePanel : RatingEditorBase
    {
        private IContainer components;
        private PictureBox pictureBox;
        private Label label;

        /// <summary>
        /// Constructor
        /// </summary>
        public InfoNoticePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only when disposing is true, not from a finalizer. The base
            // call then disposes the child controls.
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
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // label
            //
            this.label.AutoSize = true;
            this.label.Location = new Point(25, 7);
            this.label.Name = "label";
            this.label.Size = new Size(328, 13);
            this.label.TabIndex = 2;
            this.label.Text = "";
            //
            // pictureBox
            //
            this.pictureBox.Image = RenvaTia.Properties.Resources.information16;
            this.pictureBox.Location = new Point(4, 5);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(16, 16);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 3;
            this.pictureBox.TabStop = false;
            //
            // InfoNoticePanel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InfoNoticePanel";
            this.Size = new Size(559, 28);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
