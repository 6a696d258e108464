using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsPackage.</summary>
	public partial class UpsPackageRelations
	{
		/// <summary>Gets all relations of the UpsPackageEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.UpsShipmentEntityUsingShipmentID };
		}

		/// <summary>Returns a new IEntityRelation object, between UpsPackageEntity and UpsShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation UpsShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UpsShipment", false);
				relation.AddEntityFieldPair(UpsShipmentFields.ShipmentID, UpsPackageFields.ShipmentID);
				return relation;
			}
		}

	}
}
