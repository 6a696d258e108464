using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DhlExpressShipment.</summary>
	public partial class DhlExpressShipmentRelations
	{
		/// <summary>Gets all relations of the DhlExpressShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.DhlExpressPackageEntityUsingShipmentID, this.ShipmentEntityUsingShipmentID };
		}

		/// <summary>Returns a new IEntityRelation object, between DhlExpressShipmentEntity and DhlExpressPackageEntity over ShipmentID.</summary>
		public virtual IEntityRelation DhlExpressPackageEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "DhlExpressPackage", true);
				relation.AddEntityFieldPair(DhlExpressShipmentFields.ShipmentID, DhlExpressPackageFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DhlExpressShipmentEntity and ShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "Shipment", false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, DhlExpressShipmentFields.ShipmentID);
				return relation;
			}
		}

	}
}
