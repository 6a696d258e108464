using System;
using System.Windows.Forms;

namespace RenvaTia.Templates.Distribution
{
    partial class TemplateVersionDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.iButtonOK = new System.Windows.Forms.Button();
            this.iButtonCancel = new System.Windows.Forms.Button();
            this.iLabel2 = new System.Windows.Forms.Label();
            this.iTextVersion = new System.Windows.Forms.TextBox();
            this.iTextMaxVersion = new System.Windows.Forms.TextBox();
            this.iLabelUpgrade = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // iButtonOK
            // 
            this.iButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.iButtonOK.Location = new System.Drawing.Point(107, 78);
            this.iButtonOK.Name = "iButtonOK";
            this.iButtonOK.Size = new System.Drawing.Size(75, 23);
            this.iButtonOK.TabIndex = 0;
            this.iButtonOK.Text = "OK";
            this.iButtonOK.UseVisualStyleBackColor = true;
            this.iButtonOK.Click += new System.EventHandler(this.OnOK);
            // 
            // iButtonCancel
            // 
            this.iButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.iButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.iButtonCancel.Location = new System.Drawing.Point(188, 78);
            this.iButtonCancel.Name = "iButtonCancel";
            this.iButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.iButtonCancel.TabIndex = 1;
            this.iButtonCancel.Text = "Cancel";
            this.iButtonCancel.UseVisualStyleBackColor = true;
            // 
            // iLabel2
            // 
            this.iLabel2.AutoSize = true;
            this.iLabel2.Location = new System.Drawing.Point(12, 13);
            this.iLabel2.Name = "iLabel2";
            this.iLabel2.Size = new System.Drawing.Size(140, 13);
            this.iLabel2.TabIndex = 2;
            this.iLabel2.Text = "Renvatia template version:";
            // 
            // iTextVersion
            // 
            this.iTextVersion.Location = new System.Drawing.Point(158, 10);
            this.iTextVersion.Name = "iTextVersion";
            this.iTextVersion.Size = new System.Drawing.Size(105, 21);
            this.iTextVersion.TabIndex = 4;
            // 
            // iTextMaxVersion
            // 
            this.iTextMaxVersion.Location = new System.Drawing.Point(158, 37);
            this.iTextMaxVersion.Name = "iTextMaxVersion";
            this.iTextMaxVersion.Size = new System.Drawing.Size(105, 21);
            this.iTextMaxVersion.TabIndex = 5;
            // 
            // iLabelUpgrade
            // 
            this.iLabelUpgrade.AutoSize = true;
            this.iLabelUpgrade.Location = new System.Drawing.Point(12, 41);
            this.iLabelUpgrade.Name = "iLabelUpgrade";
            this.iLabelUpgrade.Size = new System.Drawing.Size(144, 13);
            this.iLabelUpgrade.TabIndex = 6;
            this.iLabelUpgrade.Text = "Upgrade templates up to:";
            // 
            // TemplateVersionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.iButtonCancel;
            this.ClientSize = new System.Drawing.Size(275, 113);
            this.Controls.Add(this.iLabelUpgrade);
            this.Controls.Add(this.iTextMaxVersion);
            this.Controls.Add(this.iTextVersion);
            this.Controls.Add(this.iLabel2);
            this.Controls.Add(this.iButtonCancel);
            this.Controls.Add(this.iButtonOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateVersionSelectDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Template Version";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button iButtonOK;
        private System.Windows.Forms.Button iButtonCancel;
        private System.Windows.Forms.Label iLabel2;
        private System.Windows.Forms.TextBox iTextVersion;
        private System.Windows.Forms.TextBox iTextMaxVersion;
        private System.Windows.Forms.Label iLabelUpgrade;

    }
}
