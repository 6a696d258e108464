/*
 * Lets callers create a ShipmentCustomsItemEntity through the base with its entity name. Each form
 * hands InitClassEmpty whichever of validator and field set it received, passing null for the
 * other.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ShipmentCustomsItemEntity
	{
		public ShipmentCustomsItemEntity() : base("ShipmentCustomsItemEntity") { InitClassEmpty(null, null); }
		public ShipmentCustomsItemEntity(IEntityFields2 fields) : base("ShipmentCustomsItemEntity") { InitClassEmpty(null, fields); }
		public ShipmentCustomsItemEntity(IValidator validator) : base("ShipmentCustomsItemEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Same as the two-argument form with a null validator.
		/// </summary>
		public ShipmentCustomsItemEntity(long shipmentCustomsItemID) : this(shipmentCustomsItemID, null) { }
		/// <summary>
		/// InitClassEmpty runs first, and only then does the ShipmentCustomsItemID setter receive
		/// the key.
		/// </summary>
		public ShipmentCustomsItemEntity(long shipmentCustomsItemID, IValidator validator) : base("ShipmentCustomsItemEntity") { InitClassEmpty(validator, null); this.ShipmentCustomsItemID = shipmentCustomsItemID; }
	}
}
