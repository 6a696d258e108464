using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// One SCAN form of a batch: one read back from the database, or one the carrier just created
    /// (its entity, images and shipments not yet saved)
    /// </summary>
    public class ScanFormSummary
    {
        /// <summary>
        /// A SCAN form saved before
        /// </summary>
        public ScanFormSummary(ScanForm2 source, long scanFormId, long batchId, string description, DateTime createdDate)
        {
            Source = source;
            ScanFormId = scanFormId;
            BatchId = batchId;
            Description = description;
            CreatedDate = createdDate;
            Shipments = Enumerable.Empty<ShipmentEntity>();
            Images = new List<byte[]>();
        }

        /// <summary>
        /// A SCAN form the carrier just created for the shipments
        /// </summary>
        public ScanFormSummary(ScanForm2 source, string description, IEnumerable<ShipmentEntity> shipments, IEntity2 scanFormEntity, List<byte[]> images)
            : this(source, 0, 0, description, DateTime.UtcNow)
        {
            Shipments = shipments.ToList();
            ScanFormEntity = scanFormEntity;
            Images = images;
        }

        /// <summary>The account the form belongs to</summary>
        public ScanForm2 Source { get; }

        /// <summary>The form's id, set once saved</summary>
        public long ScanFormId { get; set; }

        /// <summary>The batch the form belongs to</summary>
        public long BatchId { get; }

        /// <summary>The description</summary>
        public string Description { get; }

        /// <summary>When the form was created (UTC)</summary>
        public DateTime CreatedDate { get; }

        /// <summary>The carrier's entity of a new form</summary>
        public IEntity2 ScanFormEntity { get; }

        /// <summary>The shipments of a new form</summary>
        public IEnumerable<ShipmentEntity> Shipments { get; }

        /// <summary>The printed images of a new form</summary>
        public List<byte[]> Images { get; }
    }
}
