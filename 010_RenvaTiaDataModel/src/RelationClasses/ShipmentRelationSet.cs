/*
 * Holds one shared copy of each relation that links Shipment to another entity, so code that syncs
 * related entities can reuse them instead of rebuilding them. The static constructor fills all 21
 * readonly fields by reading the matching ShipmentRelations property. The runtime runs it once,
 * before the first access to any field, and the values never change afterwards.
 */
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ShipmentRelationSet
	{
		/// <summary>
		/// These fields point from Shipment to rows keyed by its ShipmentID, apart from
		/// ValidatedAddress, which is matched through ConsumerID.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentCustomsItemRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentReturnItemRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ValidatedAddressRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AmazonSFPShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AmazonSWAShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AsendiaShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BestRateShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DhlEcommerceShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DhlExpressShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FedExShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InsurancePolicyRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IParcelShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OnTracShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OtherShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PostalShipmentRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UpsShipmentRelation;
		/// <summary>
		/// Computer and User each appear twice, once per foreign key column, so the Processed or
		/// Voided prefix decides which column a join or sync uses; swapping them would link the
		/// wrong record.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProcessedComputerRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VoidedComputerRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProcessedUserRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VoidedUserRelation;

		// Static CTor for setting up all the relation objects
		static ShipmentRelationSet()
		{
			// Each line creates its own ShipmentRelations instance and reads one property, so
			// every field holds a separate relation object.
			ShipmentCustomsItemRelation = new ShipmentRelations().ShipmentCustomsItemEntityUsingShipmentID;
			ShipmentReturnItemRelation = new ShipmentRelations().ShipmentReturnItemEntityUsingShipmentID;
			ValidatedAddressRelation = new ShipmentRelations().ValidatedAddressEntityUsingConsumerID;
			// The carrier-specific relations from AmazonSFP through Ups all join on ShipmentID;
			// adding a carrier needs both a field above and an assignment here, or the new static
			// readonly field stays null.
			AmazonSFPShipmentRelation = new ShipmentRelations().AmazonSFPShipmentEntityUsingShipmentID;
			AmazonSWAShipmentRelation = new ShipmentRelations().AmazonSWAShipmentEntityUsingShipmentID;
			AsendiaShipmentRelation = new ShipmentRelations().AsendiaShipmentEntityUsingShipmentID;
			BestRateShipmentRelation = new ShipmentRelations().BestRateShipmentEntityUsingShipmentID;
			DhlEcommerceShipmentRelation = new ShipmentRelations().DhlEcommerceShipmentEntityUsingShipmentID;
			DhlExpressShipmentRelation = new ShipmentRelations().DhlExpressShipmentEntityUsingShipmentID;
			FedExShipmentRelation = new ShipmentRelations().FedExShipmentEntityUsingShipmentID;
			InsurancePolicyRelation = new ShipmentRelations().InsurancePolicyEntityUsingShipmentID;
			IParcelShipmentRelation = new ShipmentRelations().IParcelShipmentEntityUsingShipmentID;
			OnTracShipmentRelation = new ShipmentRelations().OnTracShipmentEntityUsingShipmentID;
			OtherShipmentRelation = new ShipmentRelations().OtherShipmentEntityUsingShipmentID;
			PostalShipmentRelation = new ShipmentRelations().PostalShipmentEntityUsingShipmentID;
			UpsShipmentRelation = new ShipmentRelations().UpsShipmentEntityUsingShipmentID;
			// The ID named in each property matches the field's prefix: ProcessedComputerID feeds
			// ProcessedComputerRelation and VoidedComputerID feeds VoidedComputerRelation, and the
			// same holds for the two User relations below.
			ProcessedComputerRelation = new ShipmentRelations().ComputerEntityUsingProcessedComputerID;
			VoidedComputerRelation = new ShipmentRelations().ComputerEntityUsingVoidedComputerID;
			OrderRelation = new ShipmentRelations().OrderEntityUsingOrderID;
			ProcessedUserRelation = new ShipmentRelations().UserEntityUsingProcessedUserID;
			VoidedUserRelation = new ShipmentRelations().UserEntityUsingVoidedUserID;

		}
	}
}
