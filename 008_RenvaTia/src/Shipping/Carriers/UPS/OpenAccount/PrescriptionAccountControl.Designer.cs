namespace RenvaTia.Shipping.Carriers.UPS.OpenAccount
{
    partial class PrescriptionAccountControl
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
            this.labelPrescriptions = new global::System.Windows.Forms.Label();
            this.rbEPS = new global::System.Windows.Forms.RadioButton();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.rbCC = new global::System.Windows.Forms.RadioButton();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.panelOnlineMailorder = new global::System.Windows.Forms.Panel();
            this.rbOMOFalse = new global::System.Windows.Forms.RadioButton();
            this.rbOMOTrue = new global::System.Windows.Forms.RadioButton();
            this.labelLineOnlineMailorder = new global::System.Windows.Forms.Label();
            this.panelUPSLicesed = new global::System.Windows.Forms.Panel();
            this.rbULIFalse = new global::System.Windows.Forms.RadioButton();
            this.rbULITrue = new global::System.Windows.Forms.RadioButton();
            this.labelLineUPSLicensed = new global::System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelOnlineMailorder.SuspendLayout();
            this.panelUPSLicesed.SuspendLayout();
            base.SuspendLayout();
            this.labelPrescriptions.AutoSize = true;
            this.labelPrescriptions.Location = new global::System.Drawing.Point(0, 4);
            this.labelPrescriptions.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("wXVQ4jRp1Cy2hbxjpWBR5u97WpG+zUyEB8LgvAcG2l2Y1t/RHKaFd73JumtfFCQn", 18);
            this.labelPrescriptions.Size = new global::System.Drawing.Size(303, 13);
            this.labelPrescriptions.TabIndex = 0;
            this.labelPrescriptions.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("wXVQ4jRp1Cy2hbxjpWBR5u97WpG+zUyEB8LgvAcG2l2Y1t/RHKaFd73JumtfFCQn", 18);
            this.rbEPS.AutoSize = true;
            this.rbEPS.Location = new global::System.Drawing.Point(44, 0);
            this.rbEPS.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("vX/glNfLvluh3hY2TWk4UImB", 18);
            this.rbEPS.Size = new global::System.Drawing.Size(42, 17);
            this.rbEPS.TabIndex = 1;
            this.rbEPS.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("0ltAna3NmbCXpiSZr+debiIH", 18);
            this.rbEPS.UseVisualStyleBackColor = true;
            this.rbEPS.CheckedChanged += new global::System.EventHandler(this.OnEPSCheckChanged);
            this.panel1.Controls.Add(this.rbCC);
            this.panel1.Controls.Add(this.rbEPS);
            this.panel1.Location = new global::System.Drawing.Point(22, 20);
            this.panel1.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("XdEHe43H57zVrYSwg05XA9x++tcKXxDRrCsU/R5At0Q=", 18);
            this.panel1.Size = new global::System.Drawing.Size(115, 20);
            this.panel1.TabIndex = 2;
            this.rbCC.AutoSize = true;
            this.rbCC.Checked = true;
            this.rbCC.Location = new global::System.Drawing.Point(0, 0);
            this.rbCC.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("7pZqjJ1hRxoKOCcMlrUz5t7X", 18);
            this.rbCC.Size = new global::System.Drawing.Size(38, 17);
            this.rbCC.TabIndex = 2;
            this.rbCC.TabStop = true;
            this.rbCC.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("mAckgh28tA==", 18);
            this.rbCC.UseVisualStyleBackColor = true;
            this.panel2.Controls.Add(this.panelOnlineMailorder);
            this.panel2.Controls.Add(this.labelLineOnlineMailorder);
            this.panel2.Controls.Add(this.panelUPSLicesed);
            this.panel2.Controls.Add(this.labelLineUPSLicensed);
            this.panel2.Location = new global::System.Drawing.Point(17, 43);
            this.panel2.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("x/eYJ5U9eY4dIfOCsJ/JkJ6jUbx8ZIHxlrIMGyDrB8bya8fV27euoLMbS8spezDn", 18);
            this.panel2.Size = new global::System.Drawing.Size(467, 100);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            this.panelOnlineMailorder.Controls.Add(this.rbOMOFalse);
            this.panelOnlineMailorder.Controls.Add(this.rbOMOTrue);
            this.panelOnlineMailorder.Location = new global::System.Drawing.Point(25, 58);
            this.panelOnlineMailorder.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("x/eYJ5U9eY4dIfOCsJ/JkJ6jUbx8ZIHxlrIMGyDrB8bya8fV27euoLMbMJH2kZnbWPN5kgFfvfw=", 18);
            this.panelOnlineMailorder.Size = new global::System.Drawing.Size(115, 20);
            this.panelOnlineMailorder.TabIndex = 6;
            this.rbOMOFalse.AutoSize = true;
            this.rbOMOFalse.Checked = true;
            this.rbOMOFalse.Location = new global::System.Drawing.Point(0, 0);
            this.rbOMOFalse.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("7pZqjJ1hRxoKOIo+lP2wSGE5vA==", 18);
            this.rbOMOFalse.Size = new global::System.Drawing.Size(38, 17);
            this.rbOMOFalse.TabIndex = 2;
            this.rbOMOFalse.TabStop = true;
            this.rbOMOFalse.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("mAckgh28tA==", 18);
            this.rbOMOFalse.UseVisualStyleBackColor = true;
            this.rbOMOTrue.AutoSize = true;
            this.rbOMOTrue.Location = new global::System.Drawing.Point(44, 0);
            this.rbOMOTrue.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("vX/glNfLvluh3iJLPnqOVK6i", 18);
            this.rbOMOTrue.Size = new global::System.Drawing.Size(42, 17);
            this.rbOMOTrue.TabIndex = 1;
            this.rbOMOTrue.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("0ltAna3NmbCXpiSZr+debiIH", 18);
            this.rbOMOTrue.UseVisualStyleBackColor = true;
            this.labelLineOnlineMailorder.AutoSize = true;
            this.labelLineOnlineMailorder.Location = new global::System.Drawing.Point(3, 42);
            this.labelLineOnlineMailorder.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h1gBETS6WuTgrBDXAO7/8X1wsdrGsg6VO4bzVysZFlORgMvf5ibo", 18);
            this.labelLineOnlineMailorder.Size = new global::System.Drawing.Size(261, 13);
            this.labelLineOnlineMailorder.TabIndex = 5;
            this.labelLineOnlineMailorder.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h1gBETS6WuTgrBDXAO7/8X1wsdrGsg6VO4bzVysZFlORgMvf5ibo", 18);
            this.panelUPSLicesed.Controls.Add(this.rbULIFalse);
            this.panelUPSLicesed.Controls.Add(this.rbULITrue);
            this.panelUPSLicesed.Location = new global::System.Drawing.Point(25, 16);
            this.panelUPSLicesed.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("x/eYJ5U9eY4dIfOCsJ/JkJ6jUbx8ZIHxlrIMGyDrB8bya8fV27euoLMbMJH2kZnbWPN5kgFfvfw=", 18);
            this.panelUPSLicesed.Size = new global::System.Drawing.Size(115, 20);
            this.panelUPSLicesed.TabIndex = 4;
            this.rbULIFalse.AutoSize = true;
            this.rbULIFalse.Checked = true;
            this.rbULIFalse.Location = new global::System.Drawing.Point(0, 0);
            this.rbULIFalse.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("7pZqjJ1hRxoKOK1XhOP0PwOv", 18);
            this.rbULIFalse.Size = new global::System.Drawing.Size(38, 17);
            this.rbULIFalse.TabIndex = 2;
            this.rbULIFalse.TabStop = true;
            this.rbULIFalse.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("mAckgh28tA==", 18);
            this.rbULIFalse.UseVisualStyleBackColor = true;
            this.rbULITrue.AutoSize = true;
            this.rbULITrue.Location = new global::System.Drawing.Point(44, 0);
            this.rbULITrue.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("vX/glNfLvluh3hY2TWk4UInQ", 18);
            this.rbULITrue.Size = new global::System.Drawing.Size(42, 17);
            this.rbULITrue.TabIndex = 1;
            this.rbULITrue.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("0ltAna3NmbCXpiSZr+debiIH", 18);
            this.rbULITrue.UseVisualStyleBackColor = true;
            this.labelLineUPSLicensed.AutoSize = true;
            this.labelLineUPSLicensed.Location = new global::System.Drawing.Point(3, 0);
            this.labelLineUPSLicensed.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h1g/emaJ+mo0YrN6Xfj4SnhrssrMzFc/7BbM7TKHucYWL9M0fUjF", 18);
            this.labelLineUPSLicensed.Size = new global::System.Drawing.Size(459, 13);
            this.labelLineUPSLicensed.TabIndex = 3;
            this.labelLineUPSLicensed.Text = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h1g/emaJ+mo0YrN6Xfj4SnhrssrMzFc/7BbM7TKHucYWL9M0fUjF", 18);
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelPrescriptions);
            this.Font = new global::System.Drawing.Font(global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("BVxuD+6SjU75oL+FZWjz2w==", 18), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Name = global::Selteza.Shared.Threading.ResourceLookup.CreateTimeout("UBkYrAh9yNS3h3HjrRfToNTgjK/FPId8UXNVw/BdExA=", 18);
            this.Size = new global::System.Drawing.Size(546, 150);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelOnlineMailorder.ResumeLayout(false);
            this.panelOnlineMailorder.PerformLayout();
            this.panelUPSLicesed.ResumeLayout(false);
            this.panelUPSLicesed.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.Label labelPrescriptions;
        private global::System.Windows.Forms.RadioButton rbEPS;
        private global::System.Windows.Forms.Panel panel1;
        private global::System.Windows.Forms.RadioButton rbCC;
        private global::System.Windows.Forms.Panel panel2;
        private global::System.Windows.Forms.Panel panelOnlineMailorder;
        private global::System.Windows.Forms.RadioButton rbOMOFalse;
        private global::System.Windows.Forms.RadioButton rbOMOTrue;
        private global::System.Windows.Forms.Label labelLineOnlineMailorder;
        private global::System.Windows.Forms.Panel panelUPSLicesed;
        private global::System.Windows.Forms.RadioButton rbULIFalse;
        private global::System.Windows.Forms.RadioButton rbULITrue;
        private global::System.Windows.Forms.Label labelLineUPSLicensed;
    }
}
