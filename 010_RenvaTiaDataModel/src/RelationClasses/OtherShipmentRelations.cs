using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OtherShipment.</summary>
	public partial class OtherShipmentRelations
	{
		/// <summary>Gets all relations of the OtherShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShipmentEntityUsingShipmentID };
		}

		/// <summary>Returns a new IEntityRelation object, between OtherShipmentEntity and ShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Shipment", false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, OtherShipmentFields.ShipmentID);
				return relation;
			}
		}

	}
}
