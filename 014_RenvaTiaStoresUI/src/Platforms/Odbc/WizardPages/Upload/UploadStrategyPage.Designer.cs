namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload
{
    partial class UploadStrategyPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadStrategyPage));
            this.rbnSameConnection = new System.Windows.Forms.RadioButton();
            this.rbnSeparateConnection = new System.Windows.Forms.RadioButton();
            this.rbnDoNotUpload = new System.Windows.Forms.RadioButton();
            this.panelStrategy = new System.Windows.Forms.Panel();
            this.labelStrategy = new System.Windows.Forms.Label();
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.panelStrategy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBoxStrategy)).BeginInit();
            this.SuspendLayout();
            //
            // rbnSameConnection
            //
            this.rbnSameConnection.AutoSize = true;
            this.rbnSameConnection.Location = new System.Drawing.Point(3, 26);
            this.rbnSameConnection.Name = "";
            this.rbnSameConnection.Size = new System.Drawing.Size(258, 17);
            this.rbnSameConnection.TabIndex = 0;
            this.rbnSameConnection.Text = "";
            this.rbnSameConnection.UseVisualStyleBackColor = true;
            //
            // rbnSeparateConnection
            //
            this.rbnSeparateConnection.AutoSize = true;
            this.rbnSeparateConnection.Location = new System.Drawing.Point(3, 49);
            this.rbnSeparateConnection.Name = "";
            this.rbnSeparateConnection.Size = new System.Drawing.Size(265, 17);
            this.rbnSeparateConnection.TabIndex = 1;
            this.rbnSeparateConnection.Text = "";
            this.rbnSeparateConnection.UseVisualStyleBackColor = true;
            //
            // rbnDoNotUpload
            //
            this.rbnDoNotUpload.AutoSize = true;
            this.rbnDoNotUpload.Checked = true;
            this.rbnDoNotUpload.Location = new System.Drawing.Point(3, 3);
            this.rbnDoNotUpload.Name = "";
            this.rbnDoNotUpload.Size = new System.Drawing.Size(172, 17);
            this.rbnDoNotUpload.TabIndex = 2;
            this.rbnDoNotUpload.TabStop = true;
            this.rbnDoNotUpload.Text = "";
            this.rbnDoNotUpload.UseVisualStyleBackColor = true;
            //
            // panelStrategy
            //
            this.panelStrategy.Controls.Add(this.rbnSeparateConnection);
            this.panelStrategy.Controls.Add(this.rbnSameConnection);
            this.panelStrategy.Controls.Add(this.rbnDoNotUpload);
            this.panelStrategy.Location = new System.Drawing.Point(60, 31);
            this.panelStrategy.Name = "";
            this.panelStrategy.Size = new System.Drawing.Size(437, 78);
            this.panelStrategy.TabIndex = 3;
            //
            // labelStrategy
            //
            this.labelStrategy.AutoSize = true;
            this.labelStrategy.Location = new System.Drawing.Point(50, 15);
            this.labelStrategy.Name = "";
            this.labelStrategy.Size = new System.Drawing.Size(171, 13);
            this.labelStrategy.TabIndex = 27;
            this.labelStrategy.Text = "";
            //
            // pictureBoxStrategy
            //
            this.pictureBoxStrategy.Image = ((System.Drawing.Image) (resources.GetObject("")));
            this.pictureBoxStrategy.Location = new System.Drawing.Point(20, 10);
            this.pictureBoxStrategy.Name = "";
            this.pictureBoxStrategy.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxStrategy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxStrategy.TabIndex = 26;
            this.pictureBoxStrategy.TabStop = false;
            //
            // UploadStrategyPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelStrategy);
            this.Controls.Add(this.pictureBoxStrategy);
            this.Controls.Add(this.panelStrategy);
            this.Description = "";
            this.Name = "";
            this.Size = new System.Drawing.Size(500, 500);
            this.Title = "";
            this.StepNext += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppingEventArgs>(this.OnStepNext);
            this.SteppingInto += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppedEventArgs>(this.OnInitializeForm);
            this.StepBack += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppingEventArgs>(this.OnStepBack);
            this.panelStrategy.ResumeLayout(false);
            this.panelStrategy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBoxStrategy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbnSameConnection;
        private System.Windows.Forms.RadioButton rbnSeparateConnection;
        private System.Windows.Forms.RadioButton rbnDoNotUpload;
        private System.Windows.Forms.Panel panelStrategy;
        private System.Windows.Forms.Label labelStrategy;
        private System.Windows.Forms.PictureBox pictureBoxStrategy;
    }
}
