using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.Properties;
using RenvaTia.UI.Wizard;

namespace RenvaTia.FileTransfer
{
    partial class EmailOperationBase
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(EmailOperationBase));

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.accountProperties = new UI.Wizard.WizardPage();
            this.accountHost = new TextBox();
            this.label3 = new Label();
            this.accountPassword = new TextBox();
            this.label4 = new Label();
            this.label2 = new Label();
            this.accountUsername = new TextBox();
            this.label1 = new Label();
            this.confirmPage = new UI.Wizard.WizardPage();
            this.checkPicture = new PictureBox();
            this.label9 = new Label();
            this.downloadTest = new UI.Wizard.WizardPage();
            this.label10 = new Label();
            this.fileTestBox = new FtpDirectoryTree();

            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.accountProperties.SuspendLayout();
            this.confirmPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPicture)).BeginInit();
            this.downloadTest.SuspendLayout();
            this.SuspendLayout();

            this.cancelButton.Location = new System.Drawing.Point(317, 404);
            this.nextButton.Location = new System.Drawing.Point(398, 404);
            this.backButton.Location = new System.Drawing.Point(236, 404);

            this.mainPanel.Controls.Add(accountProperties);
            this.mainPanel.Size = new System.Drawing.Size(485, 332);
            this.etchedLine.Location = new System.Drawing.Point(0, 394);
            this.etchedLine.Size = new System.Drawing.Size(489, 2);

            this.topPanelImage.Image = global::RenvaTia.Properties.Resources.server_client1;
            this.topPanelImage.Location = new System.Drawing.Point(432, 3);

            this.topPanel.Size = new System.Drawing.Size(485, 56);

            // accountProperties
            this.accountProperties.Controls.Add(this.accountHost);
            this.accountProperties.Controls.Add(this.label3);
            this.accountProperties.Controls.Add(this.accountPassword);
            this.accountProperties.Controls.Add(this.label4);
            this.accountProperties.Controls.Add(this.label2);
            this.accountProperties.Controls.Add(this.accountUsername);
            this.accountProperties.Controls.Add(this.label1);
            this.accountProperties.Description = "RenvaTia can export data via FTP for use by a variety of programs and services.";
            this.accountProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountProperties.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.accountProperties.Location = new System.Drawing.Point(0, 0);
            this.accountProperties.Name = "accountProperties";
            this.accountProperties.Size = new System.Drawing.Size(485, 332);
            this.accountProperties.TabIndex = 0;
            this.accountProperties.Title = "FTP Account Settings";
            this.accountProperties.AddNextPageCommitted(new System.EventHandler<WizardMovingEventArgs>(this.OnNextAccount));
            // 
            // accountHost
            // 
            this.accountHost.Location = new System.Drawing.Point(100, 14);
            this.accountHost.Name = "accountHost";
            this.accountHost.Size = new System.Drawing.Size(244, 21);
            this.accountHost.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "FTP Site:";
            // 
            // accountPassword
            // 
            this.accountPassword.Location = new System.Drawing.Point(100, 68);
            this.accountPassword.Name = "accountPassword";
            this.accountPassword.Size = new System.Drawing.Size(148, 21);
            this.accountPassword.TabIndex = 6;
            this.accountPassword.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Do not include \"ftp://\"";
            this.label2.ForeColor = System.Drawing.SystemColors.GrayText;
            // 
            // accountUsername
            // 
            this.accountUsername.Location = new System.Drawing.Point(100, 41);
            this.accountUsername.Name = "accountUsername";
            this.accountUsername.Size = new System.Drawing.Size(148, 21);
            this.accountUsername.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Username";
            // 
            // confirmPage
            // 
            this.confirmPage.Controls.Add(this.checkPicture);
            this.confirmPage.Controls.Add(this.label9);
            this.confirmPage.Description = "Confirming details of the FTP account you created.";
            this.confirmPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.confirmPage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.confirmPage.Location = new System.Drawing.Point(0, 0);
            this.confirmPage.Name = "confirmPage";
            this.confirmPage.Size = new System.Drawing.Size(485, 332);
            this.confirmPage.TabIndex = 0;
            this.confirmPage.Title = "Confirm FTP Account";
            this.confirmPage.AddPageChanging(new System.EventHandler<WizardCommitEventArgs>(this.OnBackFinish));
            // 
            // checkPicture
            // 
            this.checkPicture.Image = global::RenvaTia.Properties.Resources.check16;
            this.checkPicture.Location = new System.Drawing.Point(23, 11);
            this.checkPicture.Name = "checkPicture";
            this.checkPicture.Size = new System.Drawing.Size(16, 16);
            this.checkPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.checkPicture.TabIndex = 6;
            this.checkPicture.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(42, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(245, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Once you click \"Next\", you will have successfully created an FTP account.\r\n";
            // 
            // downloadTest
            // 
            this.downloadTest.Controls.Add(this.label10);
            this.downloadTest.Controls.Add(this.fileTestBox);
            this.downloadTest.Description = "Creating an FTP account will allow RenvaTia to exchange files with your desired" +
                " accounts.";
            this.downloadTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadTest.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.downloadTest.Location = new System.Drawing.Point(0, 0);
            this.downloadTest.Name = "downloadTest";
            this.downloadTest.Size = new System.Drawing.Size(485, 332);
            this.downloadTest.TabIndex = 0;
            this.downloadTest.Title = "Test FTP Account";
            this.downloadTest.AddNextPageCommitted(new System.EventHandler<WizardMovingEventArgs>(this.OnNextDownloadTest));
            this.downloadTest.SteppedInto += new System.EventHandler<WizardSteppedEventArgs>(this.OnSteppingIntoDownloadTest);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Click Start to test your FTP account";
            // 
            // fileTestBox
            // 
            this.fileTestBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.fileTestBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fileTestBox.Location = new System.Drawing.Point(23, 25);
            this.fileTestBox.Name = "fileTestBox";
            this.fileTestBox.Size = new System.Drawing.Size(434, 297);
            this.fileTestBox.TabIndex = 0;

            // CreateAccount
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(485, 439);
            MinimumSize = new System.Drawing.Size(501, 477);
            Name = "CreateAccount";
            // WizardForm builds its chrome in its constructor; as in the other wizards' designers, the last page may be cancelled
            SetLastPageCancelable(true);

            this.Pages.AddRange(
                new UI.Wizard.WizardPage[]
                {
                this.accountProperties,
                this.downloadTest,
                this.confirmPage});

            this.Text = "Create FTP Account";

            ((System.ComponentModel.ISupportInitialize)(this.topPanelImage)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.accountProperties.ResumeLayout(false);
            this.accountProperties.PerformLayout();
            this.confirmPage.ResumeLayout(false);
            this.confirmPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPicture)).EndInit();
            this.downloadTest.ResumeLayout(false);
            this.downloadTest.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void HandleDownloadTestCompleted(Task task)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;

            BackEnabled = true;
            CancelEnabled = true;

            if (task.Exception != null)
            {
                Exception ex = task.Exception.Flatten().InnerExceptions[0];
                MessageHelper.ShowError(this, "An error occured while trying to download a file via FTP. " + ex.Message);
                return;
            }

            EnableNext(true);
        }

        private RenvaTia.UI.Wizard.WizardPage accountProperties;
        private TextBox accountHost;
        private Label label3;
        private TextBox accountPassword;
        private Label label4;
        private Label label2;
        private TextBox accountUsername;
        private Label label1;
        private RenvaTia.UI.Wizard.WizardPage downloadTest;
        private RenvaTia.UI.Wizard.WizardPage confirmPage;
        private PictureBox checkPicture;
        private Label label9;
        private Label label10;
        private FtpDirectoryTree fileTestBox;
    }
}
