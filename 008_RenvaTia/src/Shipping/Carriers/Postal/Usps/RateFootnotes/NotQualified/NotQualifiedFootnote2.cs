/*
 * A Windows Forms rating-editor control that shows an information icon beside a text label. Its
 * whole layout is built by InitializeComponent, which the constructor calls once, and Dispose
 * releases the components container before disposing the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Properties;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.RateFootnotes.NotQualified
{
    /// <summary>
    /// Footnote that displays to the user if they are not qualified
    /// </summary>
    public class NotQualifiedFootnote2 : RatingEditorBase
    {
        private IContainer components;
        private PictureBox pictureBox;
        private Label label;

        /// <summary>
        /// Constructor
        /// </summary>
        public NotQualifiedFootnote2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call (disposing is true) and
            // only when one was created.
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
            this.label = new Label();
            this.pictureBox = new PictureBox();
            ((ISupportInitialize) (this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // label
            //
            this.label.AutoSize = true;
            this.label.Location = new Point(27, 6);
            this.label.Name = "label";
            this.label.Size = new Size(322, 13);
            this.label.TabIndex = 4;
            this.label.Text = "";
            //
            // pictureBox
            //
            this.pictureBox.Image = Resources.information16;
            this.pictureBox.Location = new Point(6, 4);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(16, 16);
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 5;
            this.pictureBox.TabStop = false;
            //
            // NotQualifiedFootnote2
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label);
            this.Name = "NotQualifiedFootnote2";
            this.Size = new Size(416, 24);
            ((ISupportInitialize) (this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
