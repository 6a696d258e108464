using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsShipment.</summary>
	public partial class UpsShipmentRelations
	{
		/// <summary>Gets all relations of the UpsShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShipmentEntityUsingShipmentID, this.UpsPackageEntityUsingShipmentID, this.WorldShipShipmentEntityUsingShipmentID };
		}

		/// <summary>Returns a new IEntityRelation object, between UpsShipmentEntity and ShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "Shipment", false);
				relation.AddEntityFieldPair(ShipmentFields.ShipmentID, UpsShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UpsShipmentEntity and UpsPackageEntity over ShipmentID.</summary>
		public virtual IEntityRelation UpsPackageEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsPackage", true);
				relation.AddEntityFieldPair(UpsShipmentFields.ShipmentID, UpsPackageFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UpsShipmentEntity and WorldShipShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation WorldShipShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "WorldShipShipment", false);
				relation.AddEntityFieldPair(WorldShipShipmentFields.ShipmentID, UpsShipmentFields.ShipmentID);
				return relation;
			}
		}

	}
}
