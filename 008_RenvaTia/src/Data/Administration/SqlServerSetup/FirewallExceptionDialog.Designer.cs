namespace RenvaTia.Data.Administration.SqlServerSetup
{
    partial class FirewallExceptionDialog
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
            this.populateExceptionsLabel = new System.Windows.Forms.Label();
            this.deadlockLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.fixFirewallButton = new RenvaTia.UI.Controls.ShieldButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // populateExceptionsLabel
            // 
            this.populateExceptionsLabel.AutoSize = true;
            this.populateExceptionsLabel.Location = new System.Drawing.Point(62, 45);
            this.populateExceptionsLabel.Name = "populateExceptionsLabel";
            this.populateExceptionsLabel.Size = new System.Drawing.Size(420, 13);
            this.populateExceptionsLabel.TabIndex = 13;
            this.populateExceptionsLabel.Text = "Please try to register again and you should no longer experience this issue.";
            // 
            // deadlockLabel
            // 
            this.deadlockLabel.Location = new System.Drawing.Point(62, 10);
            this.deadlockLabel.Name = "deadlockLabel";
            this.deadlockLabel.Size = new System.Drawing.Size(394, 32);
            this.deadlockLabel.TabIndex = 11;
            this.deadlockLabel.Text = "RenvaTia has been unable to register your store due to a network issue, please t" +
    "ry again.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RenvaTia.Properties.Resources.firewall;
            this.pictureBox1.Location = new System.Drawing.Point(6, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(407, 145);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 14;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // fixFirewallButton
            // 
            this.fixFirewallButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fixFirewallButton.Location = new System.Drawing.Point(64, 82);
            this.fixFirewallButton.Name = "fixFirewallButton";
            this.fixFirewallButton.Size = new System.Drawing.Size(168, 23);
            this.fixFirewallButton.TabIndex = 12;
            this.fixFirewallButton.Text = "";
            this.fixFirewallButton.UseVisualStyleBackColor = true;
            this.fixFirewallButton.Click += new System.EventHandler(this.OnFixFirewall);
            // 
            // FirewallExceptionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(502, 180);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.populateExceptionsLabel);
            this.Controls.Add(this.fixFirewallButton);
            this.Controls.Add(this.deadlockLabel);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirewallExceptionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RenvaTia Deadlock";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.Label populateExceptionsLabel;
        private RenvaTia.UI.Controls.ShieldButton fixFirewallButton;
        private System.Windows.Forms.Label deadlockLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button closeButton;
    }
}
