using System.Windows.Forms;
using RenvaTia.Properties;

namespace RenvaTia.Shipping.ShipSense.Settings
{
    partial class ConfirmationDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelInfo = new Label();
            checkOrdersRetained = new CheckBox();
            buttonCancel = new Button();
            buttonOK = new Button();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            ((System.ComponentModel.ISupportInitialize) pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // labelInfo
            // 
            labelInfo.Location = new System.Drawing.Point(53, 13);
            labelInfo.Name = "labelInfo";
            labelInfo.Size = new System.Drawing.Size(359, 15);
            labelInfo.TabIndex = 0;
            labelInfo.Text = "...";
            // 
            // checkOrdersRetained
            // 
            checkOrdersRetained.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            checkOrdersRetained.Location = new System.Drawing.Point(56, 38);
            checkOrdersRetained.Name = "checkOrdersRetained";
            checkOrdersRetained.Size = new System.Drawing.Size(333, 33);
            checkOrdersRetained.TabIndex = 1;
            checkOrdersRetained.Text = "The orders and their order items will be retained.";
            checkOrdersRetained.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.No;
            buttonCancel.Location = new System.Drawing.Point(326, 108);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(86, 23);
            buttonCancel.TabIndex = 2;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            buttonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            buttonOK.Location = new System.Drawing.Point(234, 108);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(86, 23);
            buttonOK.TabIndex = 3;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Resources.warning32;
            pictureBox1.InitialImage = Resources.warning32;
            pictureBox1.Location = new System.Drawing.Point(12, 13);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(35, 32);
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(53, 78);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(336, 18);
            label1.TabIndex = 6;
            label1.Text = "Your ShipSense data will be lost after clicking OK. This cannot be undone.";
            // 
            // ConfirmationDialog
            // 
            AcceptButton = buttonCancel;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(430, 143);
            Controls.Add(label1);
            Controls.Add(pictureBox1);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            Controls.Add(checkOrdersRetained);
            Controls.Add(labelInfo);
            Font = new System.Drawing.Font(Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfirmationDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Wiping ShipSense Data";
            ((System.ComponentModel.ISupportInitialize) pictureBox1).EndInit();
            ResumeLayout(false);
        }

        private Label labelInfo;
        private CheckBox checkOrdersRetained;
        private Button buttonCancel;
        private Button buttonOK;
        private PictureBox pictureBox1;
        private Label label1;
    }
}
