/*
 * Holds four relation objects from ScanFormBatchRelations, linking a scan-form batch to Endicia
 * scan forms, Endicia shipments, USPS scan forms and USPS shipments, for reuse when syncing.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class ScanFormBatchRelationCache
	{
		/// <summary>
		/// Each field is set once during type initialization from its own ScanFormBatchRelations
		/// instance, and every later read shares that stored object.
		/// </summary>
		internal static readonly IEntityRelation EndiciaScanFormEntityRelation = new ScanFormBatchRelations().EndiciaScanFormEntityUsingScanFormBatchID;
		internal static readonly IEntityRelation EndiciaShipmentEntityRelation = new ScanFormBatchRelations().EndiciaShipmentEntityUsingScanFormBatchID;
		internal static readonly IEntityRelation UspsScanFormEntityRelation = new ScanFormBatchRelations().UspsScanFormEntityUsingScanFormBatchID;
		internal static readonly IEntityRelation UspsShipmentEntityRelation = new ScanFormBatchRelations().UspsShipmentEntityUsingScanFormBatchID;
	}
}
