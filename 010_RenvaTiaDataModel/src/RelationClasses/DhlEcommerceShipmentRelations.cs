using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DhlEcommerceShipment.</summary>
	public partial class DhlEcommerceShipmentRelations
	{
		/// <summary>Gets all relations of the DhlEcommerceShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShipmentEntityUsingShipmentID };
		}

		/// <summary>Returns a new IEntityRelation object, between DhlEcommerceShipmentEntity and ShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Shipment", false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, DhlEcommerceShipmentFields.ShipmentID);
				return relation;
			}
		}

	}
}
