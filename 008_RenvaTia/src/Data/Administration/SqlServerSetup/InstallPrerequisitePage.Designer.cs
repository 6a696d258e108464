namespace RenvaTia.Data.Administration.SqlServerSetup
{
    partial class InstallPrerequisitePage
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Panel panelDownloadDotNet;
        System.Windows.Forms.Label labelIntroduction;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.PictureBox pictureBoxWarningIcon;
        System.Windows.Forms.Panel panelInstallDotNet;
        System.Windows.Forms.Label labelQuestionableSecurity;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallPrerequisitePage));
            this.panelDownloadDotNet = new System.Windows.Forms.Panel();
            this.labelIntroduction = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelInstallDotNet = new System.Windows.Forms.Panel();
            this.pictureBoxWarningIcon = new System.Windows.Forms.PictureBox();
            this.labelQuestionableSecurity = new System.Windows.Forms.Label();
            this.panelDownloadDotNet.SuspendLayout();
            this.panelInstallDotNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDownloadDotNet
            // 
            this.panelDownloadDotNet.Controls.Add(this.labelIntroduction);
            this.panelDownloadDotNet.Controls.Add(this.label2);
            this.panelDownloadDotNet.Controls.Add(this.label4);
            this.panelDownloadDotNet.Location = new System.Drawing.Point(15, 0);
            this.panelDownloadDotNet.Name = "panelDownloadDotNet";
            this.panelDownloadDotNet.Size = new System.Drawing.Size(478, 102);
            this.panelDownloadDotNet.TabIndex = 162;
            // 
            // labelIntroduction
            // 
            this.labelIntroduction.Location = new System.Drawing.Point(9, 11);
            this.labelIntroduction.Name = "labelIntroduction";
            this.labelIntroduction.Size = new System.Drawing.Size(470, 52);
            this.labelIntroduction.TabIndex = 2;
            this.labelIntroduction.Text = "RenvaTia is running in an unsupported environment.  Please install the newest fi" +
    "les from Microsoft and restart RenvaTia.";
            // 
            // panelInstallDotNet
            // 
            this.panelInstallDotNet.Controls.Add(this.pictureBoxWarningIcon);
            this.panelInstallDotNet.Controls.Add(this.labelQuestionableSecurity);
            this.panelInstallDotNet.Location = new System.Drawing.Point(15, 0);
            this.panelInstallDotNet.Name = "panelInstallDotNet";
            this.panelInstallDotNet.Size = new System.Drawing.Size(478, 102);
            this.panelInstallDotNet.TabIndex = 163;
            // 
            // pictureBoxWarningIcon
            // 
            this.pictureBoxWarningIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWarningIcon.Image")));
            this.pictureBoxWarningIcon.Location = new System.Drawing.Point(400, 11);
            this.pictureBoxWarningIcon.Name = "pictureBoxWarningIcon";
            this.pictureBoxWarningIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxWarningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxWarningIcon.TabIndex = 159;
            this.pictureBoxWarningIcon.TabStop = false;
            // 
            // labelQuestionableSecurity
            // 
            this.labelQuestionableSecurity.Location = new System.Drawing.Point(8, 12);
            this.labelQuestionableSecurity.Name = "labelQuestionableSecurity";
            this.labelQuestionableSecurity.Size = new System.Drawing.Size(467, 33);
            this.labelQuestionableSecurity.TabIndex = 158;
            this.labelQuestionableSecurity.Text = resources.GetString("labelQuestionableSecurity.Text");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 22);
            this.label2.TabIndex = 152;
            this.label2.Text = "info";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(47, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(342, 18);
            this.label4.TabIndex = 153;
            this.label4.Text = "You can download and install the Microsoft .NET Framework 3.5 Service Pack 1.";
            // 
            // InstallPrerequisitePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDownloadDotNet);
            this.Controls.Add(this.panelInstallDotNet);
            this.Description = "RenvaTia has detected an unsupported version of .Net.  .Net 3.5 sp1 is required.";
            this.Name = "InstallDotNetWizardPage";
            this.Size = new System.Drawing.Size(502, 121);
            this.Title = "Install .Net 3.5 sp1";
            this.AddNextPageCommitted(new System.EventHandler<RenvaTia.UI.Wizard.WizardMovingEventArgs>(this.OnStepNext));
            this.AddPageChanging(new System.EventHandler<RenvaTia.UI.Wizard.WizardCommitEventArgs>(this.OnSteppingIntoInstallPage));
            this.Cancelling += new System.ComponentModel.CancelEventHandler(this.OnStepCancel);
            this.panelDownloadDotNet.ResumeLayout(false);
            this.panelInstallDotNet.ResumeLayout(false);
            this.panelInstallDotNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
