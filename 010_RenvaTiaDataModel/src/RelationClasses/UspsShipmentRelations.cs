using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UspsShipment.</summary>
	public partial class UspsShipmentRelations
	{
		/// <summary>Gets all relations of the UspsShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.PostalShipmentEntityUsingShipmentID, this.ScanFormBatchEntityUsingScanFormBatchID };
		}

		/// <summary>Returns a new IEntityRelation object, between UspsShipmentEntity and PostalShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation PostalShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "PostalShipment", true);
				relation.AddEntityFieldPair(UspsShipmentFields.ShipmentID, PostalShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UspsShipmentEntity and ScanFormBatchEntity over ScanFormBatchID.</summary>
		public virtual IEntityRelation ScanFormBatchEntityUsingScanFormBatchID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ScanFormBatch", false);
				relation.AddEntityFieldPair(ScanFormBatchFields.ScanFormBatchID, UspsShipmentFields.ScanFormBatchID);
				return relation;
			}
		}

	}
}
