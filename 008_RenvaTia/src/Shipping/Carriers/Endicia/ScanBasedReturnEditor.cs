/*
 * Edits the Endicia scan-based return flag of several shipments through a single checkbox.
 * SetShipments pushes each shipment's flag into the checkbox. Refresh writes the checkbox state
 * back to every shipment returned by GetShipments. Both loops run inside a ControlUpdateScope, and
 * the base call always runs before them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.Endicia
{
    /// <summary>
    /// Control for editing the scan based return option of shipments.
    /// </summary>
    public class ScanBasedReturnEditor : ShipmentEditor
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBoxScanBasedReturn;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBasedReturnEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the values from the given shipments into the control.
        /// </summary>
        public override void SetShipments(List<ShipmentEntity> shipments)
        {
            // The base class records the shipments before the checkbox is filled.
            base.SetShipments(shipments);

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in shipments)
                {
                    EndiciaShipmentEntity endicia = shipment.Postal.Endicia;

                    // This is called once per shipment, so the checkbox ends up reflecting the
                    // combined flags of the whole set rather than only the last shipment.
                    BindingHelper.ApplyMultiCheck(checkBoxScanBasedReturn, endicia.ScanBasedReturn);
                }
            }
        }

        /// <summary>
        /// Applies the changed shipment values to the selected shipments
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in GetShipments())
                {
                    // The shipment is loaded first so that shipment.Postal.Endicia can be read on
                    // the next line.
                    ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
                    EndiciaShipmentEntity endicia = shipment.Postal.Endicia;
                    // The setter lambda captures the endicia declared in this iteration, so each
                    // shipment receives its own write.
                    BindingHelper.ReadMultiCheck(checkBoxScanBasedReturn, c => endicia.ScanBasedReturn = c);
                }
            }
        }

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
            int resourceKey = 13;
            this.checkBoxScanBasedReturn = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();

            this.checkBoxScanBasedReturn.AutoSize = true;
            this.checkBoxScanBasedReturn.Location = new System.Drawing.Point(0, 3);
            this.checkBoxScanBasedReturn.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.checkBoxScanBasedReturn.Size = new System.Drawing.Size(162, 17);
            this.checkBoxScanBasedReturn.TabIndex = 0;
            this.checkBoxScanBasedReturn.Text = ResourceLookup.CreateTimeout("", resourceKey);
            this.checkBoxScanBasedReturn.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkBoxScanBasedReturn);
            this.Name = ResourceLookup.CreateTimeout("", resourceKey);
            this.Size = new System.Drawing.Size(325, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
