namespace RenvaTia.Stores.Platforms.ProStores
{
    partial class ProStoresAuthenticationPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProStoresAuthenticationPanel));
            this.credentialsLabel = new System.Windows.Forms.Label();
            this.authenticateButton = new System.Windows.Forms.Button();
            this.logoPicture = new System.Windows.Forms.PictureBox();
            this.saveResetTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // credentialsLabel
            // 
            this.credentialsLabel.AutoSize = true;
            this.credentialsLabel.ForeColor = System.Drawing.Color.DimGray;
            this.credentialsLabel.Location = new System.Drawing.Point(152, 8);
            this.credentialsLabel.Name = "credentialsLabel";
            this.credentialsLabel.Size = new System.Drawing.Size(243, 13);
            this.credentialsLabel.TabIndex = 16;
            this.credentialsLabel.Text = "Your credentials will be hidden after authorization.";
            // 
            // authenticateButton
            // 
            this.authenticateButton.Location = new System.Drawing.Point(3, 3);
            this.authenticateButton.Name = "authenticateButton";
            this.authenticateButton.Size = new System.Drawing.Size(127, 23);
            this.authenticateButton.TabIndex = 14;
            this.authenticateButton.Text = "Authenticate Account";
            this.authenticateButton.UseVisualStyleBackColor = true;
            this.authenticateButton.Click += new System.EventHandler(this.OnAuthenticate);
            // 
            // logoPicture
            // 
            this.logoPicture.Image = ((System.Drawing.Image)(resources.GetObject("logoPicture.Image")));
            this.logoPicture.Location = new System.Drawing.Point(135, 6);
            this.logoPicture.Name = "logoPicture";
            this.logoPicture.Size = new System.Drawing.Size(16, 16);
            this.logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logoPicture.TabIndex = 15;
            this.logoPicture.TabStop = false;
            // 
            // saveResetTimer
            // 
            this.saveResetTimer.Interval = 5000;
            this.saveResetTimer.Tick += new System.EventHandler(this.OnCheckSaveTimer);
            // 
            // ProStoresAuthenticationPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.credentialsLabel);
            this.Controls.Add(this.logoPicture);
            this.Controls.Add(this.authenticateButton);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProStoresAccountSettingsControl";
            this.Size = new System.Drawing.Size(411, 31);
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label credentialsLabel;
        private System.Windows.Forms.PictureBox logoPicture;
        private System.Windows.Forms.Button authenticateButton;
        private System.Windows.Forms.Timer saveResetTimer;
    }
}
