/*
 * Lists the given shipments, all checked. Create builds a ScanFormBatch from the checked ones, the
 * scan form's loader creates the entities inside a container scope, and then the batch gets its ID
 * from the scan form and prints. Any failure is logged and shown and the window stays open;
 * success closes it with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using log4net;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Window that makes a SCAN form of the eligible shipments of a scan form source: the checked shipments go to the
    /// carrier, the batch of forms it creates is saved and printed
    /// </summary>
    public class ManageScanFormsDlg : Form
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ManageScanFormsDlg));

        /// <summary>
        /// Kept in the same order as the list items, so a checked index is also an index into this
        /// list.
        /// </summary>
        readonly List<ShipmentEntity> shipments;
        readonly ScanForm2 scanForm;
        readonly CheckedListBox shipmentList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        /// <summary>
        /// Constructor
        /// </summary>
        public ManageScanFormsDlg(List<ShipmentEntity> shipments, ScanForm2 scanForm)
        {
            this.shipments = shipments;
            this.scanForm = scanForm;

            Text = "Create SCAN Form: " + scanForm.GetDisplayName();

            foreach (ShipmentEntity shipment in shipments)
            {
                // Every shipment starts checked, so pressing Create without changes takes all of
                // them.
                shipmentList.Items.Add($"{shipment.TrackingNumber}  {shipment.ShipFirstName} {shipment.ShipLastName}", true);
            }

            Button create = new Button { Text = "Create SCAN Form", AutoSize = true, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { create, cancel });
            Controls.Add(shipmentList);
            Controls.Add(buttons);
            CancelButton = cancel;

            create.Click += OnCreate;
        }

        /// <summary>
        /// Have the carrier create the forms of the checked shipments, save the batch and print it
        /// </summary>
        private void OnCreate(object sender, EventArgs e)
        {
            // CheckedIndices follows item order and the list is not sorted, so i points to the
            // shipment that item was added for. With nothing checked, the result is empty.
            List<ShipmentEntity> selected = shipmentList.CheckedIndices.Cast<int>().Select(i => shipments[i]).ToList();

            // The batch's shipment type comes from the first selected shipment; with none
            // selected, it is the enum's default value.
            ScanFormBatch batch = new ScanFormBatch(scanForm, new ScanFormBatchNumbering(), Enumerable.Empty<ScanFormSummary>(), new ScanFormBatchReader())
            {
                CreatedDate = DateTime.UtcNow,
                ShipmentType = selected.Select(x => (ShipmentTypeCode) x.ShipmentType).FirstOrDefault()
            };

            try
            {
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    // The scope is disposed before GetItemId and Print, so only the loader uses
                    // the scoped services.
                    scanForm.CreateLoader(scope).CreateEntities(batch, selected);
                }

                // Read only after CreateEntities has filled the same batch.
                batch.BatchId = scanForm.GetItemId(batch);
                batch.Print(this);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception from the loader, the ID lookup or printing ends up here.
                // DialogResult stays unset, so the user can try again.
                log.Error("Creating the SCAN form failed", ex);
                MessageHelper.ShowError(this, ex.Message);
            }
        }
    }
}
