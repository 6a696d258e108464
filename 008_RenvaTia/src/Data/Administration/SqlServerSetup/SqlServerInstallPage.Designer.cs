using System.ComponentModel;
using System.Windows.Forms;


namespace RenvaTia.Data.Administration.SqlServerSetup
{
    partial class SqlServerInstallPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SqlServerInstallPage));
            this.errorPanel = new System.Windows.Forms.Panel();
            this.messageLabel = new System.Windows.Forms.Label();
            this.helpStepLabel = new System.Windows.Forms.Label();
            this.helpLabel = new System.Windows.Forms.Label();
            this.installPanel = new System.Windows.Forms.Panel();
            this.pleaseWaitLabel = new System.Windows.Forms.Label();
            this.loadingSpinner = new System.Windows.Forms.PictureBox();
            this.errorPanel.SuspendLayout();
            this.installPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingSpinner)).BeginInit();
            this.SuspendLayout();
            // 
            // errorPanel
            // 
            this.errorPanel.Controls.Add(this.messageLabel);
            this.errorPanel.Controls.Add(this.helpStepLabel);
            this.errorPanel.Controls.Add(this.helpLabel);
            this.errorPanel.Location = new System.Drawing.Point(15, 0);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.Size = new System.Drawing.Size(478, 102);
            this.errorPanel.TabIndex = 160;
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(9, 11);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(470, 52);
            this.messageLabel.TabIndex = 2;
            this.messageLabel.Text = "The setup could not be started.\r\n\r\n";
            // 
            // helpStepLabel
            // 
            this.helpStepLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpStepLabel.Location = new System.Drawing.Point(9, 76);
            this.helpStepLabel.Name = "helpStepLabel";
            this.helpStepLabel.Size = new System.Drawing.Size(38, 22);
            this.helpStepLabel.TabIndex = 152;
            this.helpStepLabel.Text = "• ";
            // 
            // helpLabel
            // 
            this.helpLabel.Location = new System.Drawing.Point(47, 76);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(342, 18);
            this.helpLabel.TabIndex = 153;
            this.helpLabel.Text = "Restart the RenvaTia wizard to try again.";
            // 
            // installPanel
            // 
            this.installPanel.Controls.Add(this.loadingSpinner);
            this.installPanel.Controls.Add(this.pleaseWaitLabel);
            this.installPanel.Location = new System.Drawing.Point(15, 0);
            this.installPanel.Name = "installPanel";
            this.installPanel.Size = new System.Drawing.Size(478, 102);
            this.installPanel.TabIndex = 161;
            // 
            // pleaseWaitLabel
            // 
            this.pleaseWaitLabel.Location = new System.Drawing.Point(8, 12);
            this.pleaseWaitLabel.Name = "pleaseWaitLabel";
            this.pleaseWaitLabel.Size = new System.Drawing.Size(491, 33);
            this.pleaseWaitLabel.TabIndex = 158;
            this.pleaseWaitLabel.Text = "RenvaTia is running the Microsoft SQL Server Express setup.";
            // 
            // loadingSpinner
            // 
            this.loadingSpinner.Image = ((System.Drawing.Image)(resources.GetObject("loadingSpinner.Image")));
            this.loadingSpinner.Location = new System.Drawing.Point(401, 11);
            this.loadingSpinner.Name = "loadingSpinner";
            this.loadingSpinner.Size = new System.Drawing.Size(16, 16);
            this.loadingSpinner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.loadingSpinner.TabIndex = 159;
            this.loadingSpinner.TabStop = false;
            // 
            // SqlServerInstallPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.errorPanel);
            this.Controls.Add(this.installPanel);
            this.Description = "";
            this.Name = "SqlServerInstallPage";
            this.NextRequiresElevation = true;
            this.Size = new System.Drawing.Size(529, 134);
            this.Title = "";
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnSteppingNextHandler));
            this.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnSteppingIntoAtRightPage));
            this.Cancelling += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            errorPanel.ResumeLayout(false);
            this.installPanel.ResumeLayout(false);
            this.installPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingSpinner)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel errorPanel;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Label helpStepLabel;
        private System.Windows.Forms.Label helpLabel;
        private System.Windows.Forms.Panel installPanel;
        private System.Windows.Forms.PictureBox loadingSpinner;
        private System.Windows.Forms.Label pleaseWaitLabel;
    }
}
