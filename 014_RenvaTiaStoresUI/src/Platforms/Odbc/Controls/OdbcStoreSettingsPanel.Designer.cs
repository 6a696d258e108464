using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    partial class OdbcStoreSettingsPanel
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OdbcStoreSettingsPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.editDownloadButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.editUploadButton = new System.Windows.Forms.Button();
            this.downloadLabel = new System.Windows.Forms.Label();
            this.exportDownloadButton = new System.Windows.Forms.Button();
            this.exportUploadButton = new System.Windows.Forms.Button();
            this.classicLicenseLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Download orders";
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(24, 27);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(179, 13);
            this.infoLabel.TabIndex = 1;
            this.infoLabel.Text = "Schedule and details for downloading";
            this.editDownloadButton.Location = new System.Drawing.Point(228, 22);
            this.editDownloadButton.Name = "editDownloadButton";
            this.editDownloadButton.Size = new System.Drawing.Size(125, 23);
            this.editDownloadButton.TabIndex = 2;
            this.editDownloadButton.Text = "Edit Format";
            this.editDownloadButton.UseVisualStyleBackColor = true;
            this.editDownloadButton.Click += new System.EventHandler(this.OnEditImportTemplates);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Upload shipments";
            this.editUploadButton.Location = new System.Drawing.Point(228, 76);
            this.editUploadButton.Name = "editUploadButton";
            this.editUploadButton.Size = new System.Drawing.Size(125, 23);
            this.editUploadButton.TabIndex = 30;
            this.editUploadButton.Text = "Edit Format";
            this.editUploadButton.UseVisualStyleBackColor = true;
            this.editUploadButton.Click += new System.EventHandler(this.OnEditUploadTemplates);
            this.downloadLabel.AutoSize = true;
            this.downloadLabel.Location = new System.Drawing.Point(24, 81);
            this.downloadLabel.Name = "downloadLabel";
            this.downloadLabel.Size = new System.Drawing.Size(198, 13);
            this.downloadLabel.TabIndex = 29;
            this.downloadLabel.Text = "Schedue and details for uploading shipmetns";
            this.exportDownloadButton.Location = new System.Drawing.Point(359, 22);
            this.exportDownloadButton.Name = "exportDownloadButton";
            this.exportDownloadButton.Size = new System.Drawing.Size(110, 23);
            this.exportDownloadButton.TabIndex = 31;
            this.exportDownloadButton.Text = "Export Format";
            this.exportDownloadButton.UseVisualStyleBackColor = true;
            this.exportDownloadButton.Click += new System.EventHandler(this.OnExportImportMap);
            this.exportUploadButton.Location = new System.Drawing.Point(359, 76);
            this.exportUploadButton.Name = "exportUploadButton";
            this.exportUploadButton.Size = new System.Drawing.Size(110, 23);
            this.exportUploadButton.TabIndex = 32;
            this.exportUploadButton.Text = "Export Format";
            this.exportUploadButton.UseVisualStyleBackColor = true;
            this.exportUploadButton.Click += new System.EventHandler(this.OnExportUploadMap);
            this.classicLicenseLabel.Location = new System.Drawing.Point(24, 109);
            this.classicLicenseLabel.Name = "uploadingLabel";
            this.classicLicenseLabel.Size = new System.Drawing.Size(445, 95);
            this.classicLicenseLabel.TabIndex = 33;
            this.classicLicenseLabel.Text = resources.GetString("label3.Text");
            this.classicLicenseLabel.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.classicLicenseLabel);
            this.Controls.Add(this.exportUploadButton);
            this.Controls.Add(this.exportDownloadButton);
            this.Controls.Add(this.editUploadButton);
            this.Controls.Add(this.downloadLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.editDownloadButton);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.label1);
            this.Name = "DownloadUploadControl";
            this.Size = new System.Drawing.Size(550, 345);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label label1;
        private Label infoLabel;
        private Button editDownloadButton;
        private Label label2;
        private Button editUploadButton;
        private Label downloadLabel;
        private Button exportDownloadButton;
        private Button exportUploadButton;
        private Label classicLicenseLabel;
    }
}
