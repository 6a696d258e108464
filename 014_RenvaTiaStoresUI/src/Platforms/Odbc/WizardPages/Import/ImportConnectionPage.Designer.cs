namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Import
{
    partial class ImportConnectionPage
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
            this.labelConnection = new System.Windows.Forms.Label();
            this.dataSourceConnection = new RenvaTia.Stores.UI.Platforms.Odbc.Controls.OdbcDataSourceControl();
            this.SuspendLayout();
            //
            // labelConnection
            //
            this.labelConnection.AutoSize = true;
            this.labelConnection.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelConnection.Location = new System.Drawing.Point(20, 10);
            this.labelConnection.Name = "";
            this.labelConnection.Size = new System.Drawing.Size(97, 13);
            this.labelConnection.TabIndex = 1;
            this.labelConnection.Text = "";
            //
            // dataSourceConnection
            //
            this.dataSourceConnection.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.dataSourceConnection.Location = new System.Drawing.Point(30, 23);
            this.dataSourceConnection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataSourceConnection.Name = "";
            this.dataSourceConnection.Size = new System.Drawing.Size(487, 209);
            this.dataSourceConnection.TabIndex = 0;
            //
            // ImportConnectionPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelConnection);
            this.Controls.Add(this.dataSourceConnection);
            this.Description = "";
            this.Font = new System.Drawing.Font("", 8.25F);
            this.Name = "";
            this.Size = new System.Drawing.Size(532, 242);
            this.Title = "";
            this.StepNext += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppingEventArgs>(this.OnStepNext);
            this.SteppingInto += new System.EventHandler<RenvaTia.UI.Wizard.WizardSteppedEventArgs>(this.OnStepInto);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelConnection;
        private RenvaTia.Stores.UI.Platforms.Odbc.Controls.OdbcDataSourceControl dataSourceConnection;
    }
}
