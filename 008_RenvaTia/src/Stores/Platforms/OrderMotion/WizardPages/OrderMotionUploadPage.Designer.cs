namespace RenvaTia.Stores.Platforms.OrderMotion.WizardPages
{
    partial class OrderMotionUploadPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox setUploadShipDatesCheck;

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
            this.setUploadShipDatesCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // setUploadShipDatesCheck
            // 
            this.setUploadShipDatesCheck.AutoSize = true;
            this.setUploadShipDatesCheck.Location = new System.Drawing.Point(4, 4);
            this.setUploadShipDatesCheck.Name = "setUploadShipDatesCheck";
            this.setUploadShipDatesCheck.Size = new System.Drawing.Size(208, 17);
            this.setUploadShipDatesCheck.TabIndex = 0;
            this.setUploadShipDatesCheck.Text = "";
            this.setUploadShipDatesCheck.UseVisualStyleBackColor = true;
            // 
            // OrderMotionUploadPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.setUploadShipDatesCheck);
            this.Name = "OrderMotionUploadPage";
            this.Size = new System.Drawing.Size(324, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
