/*
 * Windows Forms user control that stacks a bold blue title label over a message label, with an
 * icon image read from the control's resources; the title and message hold only placeholder text
 * here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Stores.UI.Controls
{
    /// <summary>
    /// Banner that shows a titled message with an icon
    /// </summary>
    public class MessageBanner : UserControl
    {
        private IContainer components;
        private PictureBox iconPictureBox;
        private Label messageLabel;
        private Label titleLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public MessageBanner()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispose of any resources being used by the control
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, not on the finalizer
            // path where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Base disposal runs on both paths, so the control's handle and its child controls are
            // still released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageBanner));
            iconPictureBox = new PictureBox();
            messageLabel = new Label();
            titleLabel = new Label();
            ((ISupportInitialize) iconPictureBox).BeginInit();
            SuspendLayout();

            // iconPictureBox
            iconPictureBox.Image = (Image) resources.GetObject("iconPictureBox.Image");
            iconPictureBox.Location = new Point(275, 53);
            iconPictureBox.Name = "iconPictureBox";
            iconPictureBox.Size = new Size(24, 24);
            iconPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            iconPictureBox.TabIndex = 19;
            iconPictureBox.TabStop = false;

            // messageLabel
            messageLabel.Location = new Point(14, 19);
            messageLabel.Name = "messageLabel";
            messageLabel.Size = new Size(430, 73);
            messageLabel.TabIndex = 18;
            messageLabel.Text = "Message";

            // titleLabel
            titleLabel.AutoSize = true;
            titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            titleLabel.ForeColor = Color.FromArgb(79, 129, 189);
            titleLabel.Location = new Point(0, 0);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(103, 13);
            titleLabel.TabIndex = 17;
            titleLabel.Text = "Title";

            // MessageBanner
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(iconPictureBox);
            Controls.Add(messageLabel);
            Controls.Add(titleLabel);
            Name = "MessageBanner";
            Size = new Size(442, 86);
            ((ISupportInitialize) iconPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
