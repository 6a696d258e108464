/*
 * A Windows Forms settings control for Express1 Endicia shipments that hands its shipment type,
 * Endicia mode and rate grid to the base configuration control. It only resizes inherited sections
 * and sets scaling, and disposal releases its designer container before the base.
 */
using RenvaTia.Shipping.Editing.Rating;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Settings control for Express1 Endicia shipments.
    /// </summary>
    public class Express1SettingsControl : ConfigurationControlBase
    {
        // Required designer variable.
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1SettingsControl(RateGrid rateControl) : base(ShipmentTypeCode.Express1Endicia, EndiciaMode.Express12, rateControl)
        {
            // This runs after the base constructor, so the inherited ship date and sender sections
            // it sizes to 375 by 24 already exist.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components!=null)
            {
                components.Dispose();
            }

            // The base call always runs, even when the container is null, so the base control's
            // own resources are still released.
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.shipDateControl)).BeginInit();
            this.shipDateControl.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.senderInformationControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientInformationControl)).BeginInit();
            this.recipientInformationControl.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // shipDateControl
            // 
            this.shipDateControl.Size = new System.Drawing.Size(375, 24);
            // 
            // senderInformationControl
            // 
            this.senderInformationControl.Size = new System.Drawing.Size(375, 24);
            // 
            // ExpressOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExpressOneControl";
            this.shipDateControl.ContentPanel.ResumeLayout(false);
            this.shipDateControl.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipDateControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.senderInformationControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsControl.ContentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsControl)).EndInit();
            this.recipientInformationControl.ContentPanel.ResumeLayout(false);
            this.recipientInformationControl.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recipientInformationControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
