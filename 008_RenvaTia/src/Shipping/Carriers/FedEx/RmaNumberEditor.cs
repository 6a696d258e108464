/*
 * Edits the FedEx RMA number for one or more shipments in a single text box. SetShipments passes
 * each shipment's FedEx RmaNumber to BindingHelper.ApplyMultiText. Refresh writes the text back to
 * every shipment that GetShipments returns. Both loops run inside a ControlUpdateScope.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Controls;
using RenvaTia.Shipping.Editing;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Shipment editor for the FedEx RMA number
    /// </summary>
    public class RmaNumberEditor : ShipmentEditor
    {
        private IContainer components = null;
        private System.Windows.Forms.Label labelReturnAuthorization;
        private EnhancedTextBox textBoxReturnAuthorization;

        /// <summary>
        /// Constructor
        /// </summary>
        public RmaNumberEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the shipments
        /// </summary>
        public override void SetShipments(List<ShipmentEntity> shipments)
        {
            base.SetShipments(shipments);

            using (new ControlUpdateScope())
            {
                foreach(ShipmentEntity shipment in shipments)
                {
                    // The RMA number is held on the shipment's FedEx entity, which the loop reads
                    // directly.
                    FedExShipmentEntity fedex = shipment.FedEx;

                    BindingHelper.ApplyMultiText(textBoxReturnAuthorization, fedex.RmaNumber);
                }
            }
        }

        /// <summary>
        /// Save the UI to the shipments
        /// </summary>
        public override void Refresh()
        {
            // Control.Refresh repaints first; the loop below then copies the box text into each
            // shipment's FedEx entity.
            base.Refresh();

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in GetShipments())
                {
                    FedExShipmentEntity fedex = shipment.FedEx;

                    // Every shipment gets the same text, and the box's MaxLength of 30 limits what
                    // can be typed.
                    BindingHelper.ReadMultiText(textBoxReturnAuthorization, text => fedex.RmaNumber = text);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.labelReturnAuthorization = new System.Windows.Forms.Label();
            this.textBoxReturnAuthorization = new RenvaTia.UI.Controls.EnhancedTextBox();
            this.SuspendLayout();
            // 
            // labelReturnAuthorization
            // 
            this.labelReturnAuthorization.AutoSize = true;
            this.labelReturnAuthorization.Location = new System.Drawing.Point(47, 7);
            this.labelReturnAuthorization.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelReturnAuthorization.Name = "labelReturnAuthorization";
            this.labelReturnAuthorization.Size = new System.Drawing.Size(93, 17);
            this.labelReturnAuthorization.TabIndex = 9;
            this.labelReturnAuthorization.Text = "RMA Number:";
            // 
            // textBoxReturnAuthorization
            // 
            this.textBoxReturnAuthorization.Location = new System.Drawing.Point(152, 4);
            this.textBoxReturnAuthorization.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxReturnAuthorization.MaxLength = 30;
            this.textBoxReturnAuthorization.Name = "textBoxReturnAuthorization";
            this.textBoxReturnAuthorization.Size = new System.Drawing.Size(275, 24);
            this.textBoxReturnAuthorization.TabIndex = 10;
            // 
            // RmaNumberEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBoxReturnAuthorization);
            this.Controls.Add(this.labelReturnAuthorization);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RmaNumberEditor";
            this.Size = new System.Drawing.Size(433, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
