using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// The SCAN forms made at once for an account's shipments
    /// </summary>
    public class ScanFormBatch
    {
        readonly ScanForm2 source;
        readonly IScanFormBatchNumbering printer;
        readonly IScanFormBatchContents contents;
        readonly List<ScanFormSummary> scanForms;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanFormBatch(ScanForm2 source, IScanFormBatchNumbering printer, IEnumerable<ScanFormSummary> scanForms, IScanFormBatchContents contents)
        {
            this.source = source;
            this.printer = printer;
            this.contents = contents;
            this.scanForms = scanForms.ToList();
        }

        /// <summary>The batch's id (0 until saved)</summary>
        public long BatchId { get; set; }

        /// <summary>When the batch was created (UTC)</summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>The shipment type of the batch's shipments</summary>
        public ShipmentTypeCode ShipmentType { get; set; }

        /// <summary>The account entity the batch is for</summary>
        public IEntity2 AccountEntity => source.GetEntity();

        /// <summary>The forms of the batch</summary>
        public IEnumerable<ScanFormSummary> ScanForms => scanForms;

        /// <summary>
        /// The number of shipments: of the forms added, for a new batch; as the database holds it, for a saved one
        /// </summary>
        public int ShipmentCount => BatchId == 0 ? scanForms.Sum(x => x.Shipments.Count()) : contents.GetShipmentCount(this);

        /// <summary>
        /// Add a form the carrier created for the shipments
        /// </summary>
        public void AddScanForm(string description, IEnumerable<ShipmentEntity> shipments, IEntity2 scanFormEntity, List<byte[]> images) =>
            scanForms.Add(new ScanFormSummary(source, description, shipments, scanFormEntity, images));

        /// <summary>
        /// Print the batch's forms
        /// </summary>
        public bool Print(IWin32Window owner) => printer.PromptScanForm(owner, this);
    }
}
