namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload
{
    partial class UploadConnectionPage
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
            this.dataSourceConnection = new RenvaTia.Stores.UI.Platforms.Odbc.Controls.OdbcDataSourceControl();
            this.labelConnection = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // dataSourceConnection
            //
            this.dataSourceConnection.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.dataSourceConnection.Location = new System.Drawing.Point(30, 22);
            this.dataSourceConnection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataSourceConnection.Name = "";
            this.dataSourceConnection.Size = new System.Drawing.Size(487, 209);
            this.dataSourceConnection.TabIndex = 1;
            //
            // labelConnection
            //
            this.labelConnection.AutoSize = true;
            this.labelConnection.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelConnection.Location = new System.Drawing.Point(20, 10);
            this.labelConnection.Name = "";
            this.labelConnection.Size = new System.Drawing.Size(96, 13);
            this.labelConnection.TabIndex = 2;
            this.labelConnection.Text = "";
            //
            // UploadConnectionPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelConnection);
            this.Controls.Add(this.dataSourceConnection);
            this.Description = "";
            this.Name = "";
            this.Size = new System.Drawing.Size(547, 291);
            this.Title = "";
            this.StepNext += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppingEventArgs>(this.OnStepNext);
            this.SteppingInto += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppedEventArgs>(this.OnStepNexting);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenvaTia.Stores.UI.Platforms.Odbc.Controls.OdbcDataSourceControl dataSourceConnection;
        private System.Windows.Forms.Label labelConnection;
    }
}
