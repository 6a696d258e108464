/*
 * Edits a booking number, two inside-service check boxes and a load-and-count value for one or
 * more FedEx shipments. LoadShipments first sets which controls are visible, then feeds every
 * shipment's values to the controls through BindingHelper. BindShipments runs the other way,
 * writing each control's value back into every shipment through callbacks. Both loops cast each
 * element to ShipmentEntity, so any other IShipmentEntity implementation throws
 * InvalidCastException.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.UI.Controls;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Control for editing FedEx freight details of shipments
    /// </summary>
    public class FreightDetailsPanel : UserControl
    {
        private IContainer components = null;
        private EnhancedTextBox textBoxLoadAndCount;
        private CheckBox checkBoxInsideDelivery;
        private EnhancedTextBox textBoxBookingNumber;
        private Label labelBookingNumber;
        private Label labelLoadAndCount;
        private CheckBox checkBoxInsidePickup;

        /// <summary>
        /// Constructor
        /// </summary>
        public FreightDetailsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the shipments
        /// </summary>
        public void LoadShipments(IEnumerable<IShipmentEntity> shipments)
        {
            LoadIfAllSame(shipments);
            // The using block disposes the ControlUpdateScope once all values are applied, even if
            // one shipment throws.
            using (new ControlUpdateScope())
            {
                foreach (ShipmentEntity shipment in shipments)
                {
                    // Each control gets one call per shipment, so the helper sees every shipment's
                    // value in turn.
                    BindingHelper.ApplyMultiText(textBoxBookingNumber, shipment.FedEx.FreightBookingNumber);
                    BindingHelper.ApplyMultiCheck(checkBoxInsidePickup, shipment.FedEx.FreightInsidePickup);
                    BindingHelper.ApplyMultiCheck(checkBoxInsideDelivery, shipment.FedEx.FreightInsideDelivery);
                    // The integer is shown as text, so it goes through ToString before reaching
                    // the text box.
                    BindingHelper.ApplyMultiText(textBoxLoadAndCount, shipment.FedEx.FreightLoadAndCount.ToString());
                }
            }
        }

        /// <summary>
        /// The loop ends at the first shipment whose comparison result equals its first
        /// highest-resolution shipment; the visibility settings after it do not depend on the loop,
        /// so each call hides both check boxes and shows both labels and both text boxes.
        /// </summary>
        private void LoadIfAllSame(IEnumerable<IShipmentEntity> shipments)
        {
            foreach (ShipmentEntity shipment in shipments)
            {
                ShipmentEntity firstHighRes = ShipmentCloner.GetFirstHighestResolutionShipment(shipment);
                if (ShipmentChangeDetector.Compare(shipment).Equals(firstHighRes))
                {
                    break;
                }
            }
            checkBoxInsidePickup.Visible = false;
            checkBoxInsideDelivery.Visible = false;
            labelLoadAndCount.Visible = true;
            textBoxLoadAndCount.Visible = true;
            labelBookingNumber.Visible = true;
            textBoxBookingNumber.Visible = true;
        }

        /// <summary>
        /// Save the values of the controls to the shipments
        /// </summary>
        public void BindShipments(IEnumerable<IShipmentEntity> shipments)
        {
            foreach (ShipmentEntity shipment in shipments)
            {
                // The foreach variable is fresh on each iteration, so each callback writes to its
                // own shipment and not to the last one in the sequence.
                BindingHelper.ReadMultiText(textBoxBookingNumber, text => shipment.FedEx.FreightBookingNumber = text);
                BindingHelper.ReadMultiCheck(checkBoxInsideDelivery, value => shipment.FedEx.FreightInsideDelivery = value);
                BindingHelper.ReadMultiCheck(checkBoxInsidePickup, value => shipment.FedEx.FreightInsidePickup = value);
                BindingHelper.ReadMultiText(textBoxLoadAndCount, text =>
                {
                    int loadAndCount;
                    // Text that does not parse as an int, such as an empty box, leaves the stored
                    // value unchanged, while "12" stores 12.
                    if (int.TryParse(text, out loadAndCount))
                    {
                        shipment.FedEx.FreightLoadAndCount = loadAndCount;
                    }
                });
            }
        }

        /// <summary>
        /// The control is being disposed
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Nothing is ever added to components here, so it can still be null and the check
            // keeps disposal from failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the child controls
        /// </summary>
        private void InitializeComponent()
        {
            textBoxLoadAndCount = new EnhancedTextBox();
            checkBoxInsideDelivery = new CheckBox();
            textBoxBookingNumber = new EnhancedTextBox();
            labelBookingNumber = new Label();
            labelLoadAndCount = new Label();
            checkBoxInsidePickup = new CheckBox();
            SuspendLayout();
            //
            // textBoxLoadAndCount
            //
            textBoxLoadAndCount.Location = new Point(113, 27);
            textBoxLoadAndCount.Name = "textBoxLoadAndCount";
            textBoxLoadAndCount.Size = new Size(77, 20);
            textBoxLoadAndCount.TabIndex = 10;
            //
            // checkBoxInsideDelivery
            //
            checkBoxInsideDelivery.AutoSize = true;
            checkBoxInsideDelivery.BackColor = Color.White;
            checkBoxInsideDelivery.Location = new Point(96, 29);
            checkBoxInsideDelivery.Name = "checkBoxInsideDelivery";
            checkBoxInsideDelivery.Size = new Size(95, 17);
            checkBoxInsideDelivery.TabIndex = 9;
            checkBoxInsideDelivery.Text = "";
            checkBoxInsideDelivery.UseVisualStyleBackColor = false;
            //
            // textBoxBookingNumber
            //
            textBoxBookingNumber.Location = new Point(113, 1);
            textBoxBookingNumber.Name = "textBoxBookingNumber";
            textBoxBookingNumber.Size = new Size(173, 20);
            textBoxBookingNumber.TabIndex = 5;
            //
            // labelBookingNumber
            //
            labelBookingNumber.AutoSize = true;
            labelBookingNumber.BackColor = Color.White;
            labelBookingNumber.Location = new Point(-1, 4);
            labelBookingNumber.Name = "labelBookingNumber";
            labelBookingNumber.Size = new Size(109, 13);
            labelBookingNumber.TabIndex = 6;
            labelBookingNumber.Text = "";
            //
            // labelLoadAndCount
            //
            labelLoadAndCount.AutoSize = true;
            labelLoadAndCount.BackColor = Color.White;
            labelLoadAndCount.Location = new Point(20, 30);
            labelLoadAndCount.Name = "labelLoadAndCount";
            labelLoadAndCount.Size = new Size(85, 13);
            labelLoadAndCount.TabIndex = 8;
            labelLoadAndCount.Text = "";
            //
            // checkBoxInsidePickup
            //
            checkBoxInsidePickup.AutoSize = true;
            checkBoxInsidePickup.BackColor = Color.White;
            checkBoxInsidePickup.Location = new Point(2, 29);
            checkBoxInsidePickup.Name = "checkBoxInsidePickup";
            checkBoxInsidePickup.Size = new Size(90, 17);
            checkBoxInsidePickup.TabIndex = 7;
            checkBoxInsidePickup.Text = "";
            checkBoxInsidePickup.UseVisualStyleBackColor = false;
            //
            // FreightDetailsPanel
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(textBoxLoadAndCount);
            Controls.Add(checkBoxInsideDelivery);
            Controls.Add(textBoxBookingNumber);
            Controls.Add(labelBookingNumber);
            Controls.Add(labelLoadAndCount);
            Controls.Add(checkBoxInsidePickup);
            Margin = new Padding(0, 3, 3, 3);
            Name = "FreightDetailsPanel";
            Size = new Size(487, 50);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
