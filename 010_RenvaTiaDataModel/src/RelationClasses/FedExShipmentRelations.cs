using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FedExShipment.</summary>
	public partial class FedExShipmentRelations
	{
		/// <summary>Gets all relations of the FedExShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FedExPackageEntityUsingShipmentID, this.ShipmentEntityUsingShipmentID };
		}

		/// <summary>Returns a new IEntityRelation object, between FedExShipmentEntity and FedExPackageEntity over ShipmentID.</summary>
		public virtual IEntityRelation FedExPackageEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "FedExPackage", true);
				relation.AddEntityFieldPair(FedExShipmentFields.ShipmentID, FedExPackageFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FedExShipmentEntity and ShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "Shipment", true);
				relation.AddEntityFieldPair(FedExShipmentFields.ShipmentID, ShipmentFields.ShipmentID);
				return relation;
			}
		}

	}
}
