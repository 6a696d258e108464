namespace RenvaTia.Stores.UI.Platforms.GenericModule
{
    partial class AmazonSfpStoreControl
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
            this.createSellerFulfilledLabels = new RenvaTia.Shipping.Carriers.Amazon.SFP.AmazonSfpPanel();
            this.SuspendLayout();
            // 
            // createSellerFulfilledLabels
            // 
            this.createSellerFulfilledLabels.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.createSellerFulfilledLabels.Location = new System.Drawing.Point(0, 13);
            this.createSellerFulfilledLabels.Name = "createSellerFulfilledLabels";
            this.createSellerFulfilledLabels.Size = new System.Drawing.Size(617, 129);
            this.createSellerFulfilledLabels.TabIndex = 2;
            // 
            // AmazonSfpStoreControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.createSellerFulfilledLabels);
            this.Name = "GenericModuleStoreControl";
            this.Size = new System.Drawing.Size(617, 142);
            this.ResumeLayout(false);

        }

        #endregion

        private RenvaTia.Shipping.Carriers.Amazon.SFP.AmazonSfpPanel createSellerFulfilledLabels;
    }
}
