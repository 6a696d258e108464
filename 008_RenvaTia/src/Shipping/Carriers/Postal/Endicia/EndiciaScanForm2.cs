/*
 * Builds SCAN form data for an Endicia account on top of ScanFormBase. The base class receives the
 * shipment loader, log and shipment type code, while this class supplies the account entity, its
 * description as label, a source name, and a processor resolved from an Autofac lifetime scope.
 * Its query keeps only shipments for this account with no scan form batch and processed after
 * local midnight today, converted to UTC. It also drops service 1 with packaging type 1 or 2, and
 * joins Endicia shipments by ShipmentID.
 */
using System;
using Autofac;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.Postal.Express1;
using RenvaTia.Shipping.Carriers.Postal.Usps.ScanForm;
using RenvaTia.Shipping.ScanForms;
namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// USPS ScanForm Builder
    /// </summary>
    public class EndiciaScanForm2 : ScanFormBase
    {
        /// <summary>
        /// Returned by GetEntity, shown as the account label, and its ID restricts the shipment
        /// query.
        /// </summary>
        private readonly EndiciaAccountEntity account;
        /// <summary>
        /// Used only to describe the shipment type code in GetSourceName.
        /// </summary>
        private readonly ShipmentTypeBase shipmentType;

        /// <summary>
        /// Defaults to a logger for this class, an Express1ShipmentType for descriptions and,
        /// through the next constructor, the Endicia code.
        /// </summary>
        public EndiciaScanForm2(IScanFormResellerType shipmentLoader, EndiciaAccountEntity account)
            : this(shipmentLoader, account, LogManager.GetLogger(typeof(EndiciaScanForm2)), new Express1ShipmentType())
        {

        }

        /// <summary>
        /// Fixes the shipment type code to Endicia.
        /// </summary>
        public EndiciaScanForm2(IScanFormResellerType shipmentLoader, EndiciaAccountEntity account, ILog log, ShipmentTypeBase shipmentType)
            : this(shipmentLoader, account, log, shipmentType, ShipmentTypeCode.Endicia)
        {
        }

        /// <summary>
        /// The loader, log and code go to the base class; only the account and description source
        /// are kept here.
        /// </summary>
        public EndiciaScanForm2(IScanFormResellerType shipmentLoader, EndiciaAccountEntity account, ILog log, ShipmentTypeBase shipmentType, ShipmentTypeCode shipmentTypeCode)
            : base(shipmentLoader, log, shipmentTypeCode)
        {
            this.account = account;
            this.shipmentType = shipmentType;
        }

        /// <summary>
        /// Get the account for the shipment
        /// </summary>
        public override IEntity2 GetEntity()
        {
            return account;
        }

        /// <summary>
        /// Description of the shipment type for the manifest
        /// </summary>
        public override string GetSourceName()
        {
            // With the shortest constructor, an Express1ShipmentType describes the code passed to
            // the base class, Endicia by default.
            return shipmentType.GetTypeDescription(GetShipmentType());
        }

        /// <summary>
        /// Gets the scan form processor
        /// </summary>
        public override IScanFormProcessor CreateLoader(ILifetimeScope lifetimeScope) => lifetimeScope.Resolve<EndiciaScanFormBuilderFactory>();

        /// <summary>
        /// Description
        /// </summary>
        protected override string GetAccountLabel() => account.Description;

        /// <summary>
        /// Update the bucket for endicia
        /// </summary>
        protected override void ApplyRelations(RelationPredicateBucket bucket)
        {
            // Only unprocessed shipments
            bucket.PredicateExpression.Add(EndiciaShipmentFields.ScanFormBatchID == DBNull.Value
                        & EndiciaShipmentFields.EndiciaAccountID == account.EndiciaAccountID
                        & ShipmentFields.ProcessedDate > DateTime.Now.Date.ToUniversalTime()
                        & !(PostalShipmentFields.Service == 1 & (PostalShipmentFields.PackagingType == 1 | PostalShipmentFields.PackagingType == 2)));


            // Only for Endicia
            bucket.Relations.Add(PostalShipmentEntity.Relations.EndiciaShipmentEntityUsingShipmentID);
        }
    }
}
