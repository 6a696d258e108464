/*
 * Reads and writes USPS scan form batches for one shipment type and account. ScanFormBase is the
 * per-source base: subclasses supply the owning entity, the account label and extra shipment
 * filters, and every data call is forwarded to an IScanFormResellerType. UspsResellerScanFormType
 * is that helper. It saves a batch together with its scan forms, images and the batch id on each
 * shipment. It also lists the forms and batches an account created in the last eight days, and
 * returns the ids of shipments that match a filter. The account lookups need GetEntity to return a
 * UspsAccountEntity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.ScanForms;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.ScanForm
{
    /// <summary>
    /// Base class for a Usps scan form source
    /// </summary>
    public abstract class ScanFormBase : ScanForm2
    {
        /// <summary>
        /// Every data operation of this base is forwarded here, with the source itself passed in
        /// when the helper needs its entity.
        /// </summary>
        private readonly IScanFormResellerType resellerType;

        // Logger
        private readonly ILog log;

        private ShipmentTypeCode shipmentType;

        /// <summary>
        /// Gets the entity that owns the scan forms
        /// </summary>
        public abstract IEntity2 GetEntity();

        /// <summary>
        /// Gets the name used in error messages
        /// </summary>
        public abstract string GetSourceName();

        /// <summary>
        /// Creates the processor for the scan forms
        /// </summary>
        public abstract IScanFormProcessor CreateLoader(ILifetimeScope lifetimeScope);

        /// <summary>
        /// Gets the label of the account
        /// </summary>
        protected abstract string GetAccountLabel();

        /// <summary>
        /// Adds the relations and predicates needed to limit shipments to this source
        /// </summary>
        protected abstract void ApplyRelations(RelationPredicateBucket bucket);

        /// <summary>
        /// Constructor
        /// </summary>
        protected ScanFormBase(IScanFormResellerType resellerType, ILog log, ShipmentTypeCode shipmentType)
        {
            this.resellerType = resellerType;
            this.log = log;
            this.shipmentType = shipmentType;
        }

        /// <summary>
        /// ShipmentTyp being operated upon
        /// </summary>
        public virtual ShipmentTypeCode GetShipmentType() => shipmentType;

        /// <summary>
        /// Gets the display text of this scan form source
        /// </summary>
        public string GetDisplayName()
        {
            int enumQuery = 2;
            // The format string comes from a resource lookup. Its first placeholder receives the
            // description of the shipment type and its second the subclass's account label.
            return string.Format(ResourceLookup.CreateTimeout("", enumQuery), EnumDescriptions.GetDescription(GetShipmentType()), GetAccountLabel());
        }

        /// <summary>
        /// Create the batch numbering
        /// </summary>
        public virtual IScanFormConfirmation GetFactory() => new ScanFormBatchNumbering();

        /// <summary>
        /// Gets the existing batches of this source
        /// </summary>
        public IEnumerable<ScanFormBatch> GetItems()
        {
            return resellerType.GetScanFormItems(this);
        }

        /// <summary>
        /// Saves the given batch and returns its id
        /// </summary>
        public long GetItemId(ScanFormBatch batch)
        {
            // A null batch is logged and turned into a ShippingException before the helper is
            // reached, so FindItemId never sees null.
            if (batch == null)
            {
                string enumScan =
                    $"Error getting existing {GetSourceName()} batches: null batch.";

                log.Error(enumScan + "enumScan");
                throw new ShippingException(enumScan);
            }

            return resellerType.FindItemId(batch);
        }

        /// <summary>
        ///  GetUnSubmittedShipmentIds
        /// </summary>
        public IEnumerable<long> GetEntityIds()
        {
            // Only shipments that are processed, not voided, not returns and of this source's
            // shipment type can qualify.
            RelationPredicateBucket bucket = new RelationPredicateBucket(
                 ShipmentFields.Processed == true &
                 ShipmentFields.Voided == false &
                 ShipmentFields.ReturnShipment == false &
                 ShipmentFields.ShipmentType == (int)GetShipmentType());
            // The join to the postal shipment lets ApplyRelations filter on postal or USPS
            // columns.
            bucket.Relations.Add(ShipmentEntity.Relations.PostalShipmentEntityUsingShipmentID);

            // The subclass adds its own relations and predicates after the common ones, so the
            // bucket holds both sets of conditions.
            ApplyRelations(bucket);

            return resellerType.GetIdsByPredicate(bucket);
        }
    }

    /// <summary>
    /// Usps Scan form logic
    /// </summary>
    public class UspsResellerScanFormType : IScanFormResellerType
    {
        private readonly UspsResellerType uspsResellerType;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsResellerScanFormType(UspsResellerType uspsResellerType)
        {
            this.uspsResellerType = uspsResellerType;
        }

        /// <summary>
        /// Saves all the scan forms within the given batch to the database
        /// and returns the id of saved batch
        /// </summary>
        public long FindItemId(ScanFormBatch scanFormBatch)
        {
            const int messageResourceId = 14;

            // The copy runs before any database work. If any scan form is not a UspsScanFormEntity
            // it throws here, before the connection is created or anything is saved.
            var entity = CopyObjectData(scanFormBatch);

            var adapter = new DataConnection2(true);
            try
            {
                // The batch entity is saved first and refetched, so its ScanFormBatchID is
                // available for the shipment updates below.
                adapter.SaveAndRefetch(entity);

                foreach (var scanForm in scanFormBatch.ScanForms)
                {
                    // CopyObjectData has already checked that every scan form in this batch is a
                    // UspsScanFormEntity, so this cast yields an entity rather than null.
                    var entityToAdd = scanForm.ScanFormEntity as UspsScanFormEntity;

                    // The database id is copied back onto the in-memory scan form, so callers
                    // holding the batch can see it after the save.
                    scanForm.ScanFormId = entityToAdd.UspsScanFormID;

                    foreach (var imageData in scanForm.Images)
                    {
                        // Each image is stored under the scan form's id, so a form with three
                        // images produces three stored entries for that id.
                        ImageStore.CreateFromBytes(imageData, entityToAdd.UspsScanFormID, ResourceLookup.CreateTimeout("", messageResourceId), false);
                    }

                    foreach (var shipment in scanForm.Shipments)
                    {
                        // Every shipment on the form is linked to the saved batch through its USPS
                        // record, and each record is saved separately on the same connection.
                        shipment.Postal.Usps.ScanFormBatchID = entity.ScanFormBatchID;
                        adapter.SaveAndRefetch(shipment.Postal.Usps);
                    }
                }

                // Commit is reached only when every save above succeeded. An exception skips it
                // and goes straight to Dispose.
                adapter.Commit();
            }
            finally
            {
                adapter?.Dispose();
            }

            return entity.ScanFormBatchID;
        }

        /// <summary>
        /// Copy scan form data to a ScanFormBatchEntity.
        /// </summary>
        private ScanFormBatchEntity CopyObjectData(ScanFormBatch uspsScanFormBatch)
        {
            const string invalidEntity =
                "Attachments are not configured properly for {0} shipments.";

            // Only the creation date, shipment type and shipment count are copied. The scan forms
            // are attached as child entities in the loop below.
            ScanFormBatchEntity entity = new ScanFormBatchEntity
            {
                CreatedDate = uspsScanFormBatch.CreatedDate,
                ShipmentType = (int)uspsScanFormBatch.ShipmentType,
                ShipmentCount = uspsScanFormBatch.ShipmentCount
            };

            foreach (var scanForm in uspsScanFormBatch.ScanForms)
            {
                // Forms are checked one at a time, so the first one of the wrong type stops the
                // copy. An empty ScanForms list gives a batch with no child forms.
                if (!(scanForm.ScanFormEntity is UspsScanFormEntity usps))
                {
                    string carrierName =
                        UspsAccountRepository.GetResellerLabel(uspsResellerType);
                    throw new UspsException(string.Format(invalidEntity, carrierName));
                }
                entity.UspsScanForms.Add(usps);
            }

            return entity;
        }

        /// <summary>
        /// Get the scan forms of the account created within the last eight days
        /// </summary>
        public IEnumerable<ScanFormSummary> GetRelatedBatches(ScanForm2 scanFormSource)
        {
            // Only USPS accounts are handled. Any other owning entity, or null, raises a
            // UspsException that names the reseller.
            var uspsAccount = scanFormSource.GetEntity() as UspsAccountEntity;
            if (uspsAccount == null)
            {
                const string invalidEntity =
                    "Attachments are not configured properly for {0} repositories.";
                string carrierName =
                    UspsAccountRepository.GetResellerLabel(uspsResellerType);

                throw new UspsException(string.Format(invalidEntity, carrierName));
            }

            var availibleForms = new List<ScanFormSummary>();

            // The cutoff is measured in UTC and is exclusive. If it is now the 10th at 12:00 UTC,
            // only forms created after the 2nd at 12:00 are returned.
            var trashScanForms = UspsScanFormCollection.Fetch(DataConnection2.Default,
                UspsScanFormFields.UspsAccountID == uspsAccount.UspsAccountID &
                UspsScanFormFields.CreatedDate > DateTime.UtcNow.Subtract(TimeSpan.FromDays(8)));

            foreach (var scanForm in trashScanForms)
            {
                // Each summary points back to the source that asked, with the form's id, its batch
                // id, its description and its creation date.
                ScanFormSummary batch = new ScanFormSummary(
                    scanFormSource,
                    scanForm.UspsScanFormID,
                    scanForm.ScanFormBatchID,
                    scanForm.Description,
                    scanForm.CreatedDate);
                availibleForms.Add(batch);
            }

            return availibleForms;
        }

        /// <summary>
        /// Retrieves the ids of the shipments that match the given bucket
        /// </summary>
        public IEnumerable<long> GetIdsByPredicate(
            RelationPredicateBucket bucket)
        {
            const int shipmentId = 4;

            // The result set has a single column, the shipment id at index 0, which the reader
            // loop below reads.
            ResultsetFields resultFields = new ResultsetFields(1);
            resultFields.DefineField(ShipmentFields.ShipmentID, 0, ResourceLookup.CreateTimeout("", shipmentId), "");

            // CloseConnection makes disposing the reader also close its connection, and the using
            // block does that.
            using (IDataReader reader = DataConnection2.Default.FetchDataReader(resultFields,
                bucket, CommandBehavior.CloseConnection, 0, true))
            {
                List<long> shipmentIds = new List<long>();

                while (reader.Read())
                {
                    // Each row gives one id, so the list holds as many ids as the query returned
                    // rows, and none when nothing matches.
                    shipmentIds.Add(reader.GetInt64(0));
                }

                // The list is fully built before the reader is disposed, so the caller can
                // enumerate it after the connection has closed.
                return shipmentIds;
            }
        }

        /// <summary>
        /// Get the scan form batches of the account created within the last eight days
        /// </summary>
        public IEnumerable<ScanFormBatch> GetScanFormItems(
            ScanForm2 scanFormSource)
        {
            var uspsAccount = scanFormSource.GetEntity() as UspsAccountEntity;
            if (uspsAccount == null)
            {
                const string invalidEntity =
                    "Attachments are not configured properly for {0} repositories.";
                string carrierName =
                    UspsAccountRepository.GetResellerLabel(uspsResellerType);

                throw new UspsException(string.Format(invalidEntity, carrierName));
            }

            var availibleForms = new List<ScanFormBatch>();

            using (ScanFormBatchCollection batches = new ScanFormBatchCollection())
            {
                // Unlike GetRelatedBatches, the eight-day cutoff here is tested on the batch's
                // creation date, and the account filter is on its joined scan forms.
                RelationPredicateBucket bucket =
                    new RelationPredicateBucket((UspsScanFormFields.UspsAccountID == uspsAccount.UspsAccountID) &
                    (ScanFormBatchFields.CreatedDate > DateTime.UtcNow.Subtract(TimeSpan.FromDays(8))));

                // The join to the scan forms is what lets the account predicate above limit which
                // batches are fetched.
                bucket.Relations.Add(ScanFormBatchEntity.Relations.UspsScanFormEntityUsingScanFormBatchID);

                DataConnection2.Default.FetchEntityCollection(batches, bucket);

                foreach (var batch in batches)
                {
                    var scanForms = new List<ScanFormSummary>();

                    // Each batch costs one more query. This query selects forms by batch id alone,
                    // without the account or date conditions.
                    var dbFormCollection = UspsScanFormCollection.Fetch(DataConnection2.Default, UspsScanFormFields.ScanFormBatchID == batch.ScanFormBatchID);

                    foreach (var scanForm in dbFormCollection)
                    {
                        ScanFormSummary form = new ScanFormSummary(
                            scanFormSource,
                            scanForm.UspsScanFormID,
                            scanForm.ScanFormBatchID,
                            scanForm.Description,
                            scanForm.CreatedDate);
                        scanForms.Add(form);
                    }

                    // Each rebuilt batch gets new numbering and reader objects, and takes its id,
                    // date and shipment type from the stored row.
                    ScanFormBatch scanFormBatch = new ScanFormBatch(scanFormSource, new ScanFormBatchNumbering(), scanForms, new ScanFormBatchReader())
                    {
                        BatchId = batch.ScanFormBatchID,
                        CreatedDate = batch.CreatedDate,
                        ShipmentType = (ShipmentTypeCode) batch.ShipmentType
                    };

                    availibleForms.Add(scanFormBatch);
                }
            }
            return availibleForms;
        }
    }
}
