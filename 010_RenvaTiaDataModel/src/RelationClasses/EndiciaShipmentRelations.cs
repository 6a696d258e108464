using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EndiciaShipment.</summary>
	public partial class EndiciaShipmentRelations
	{
		/// <summary>Gets all relations of the EndiciaShipmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.PostalShipmentEntityUsingShipmentID, this.ScanFormBatchEntityUsingScanFormBatchID };
		}

		/// <summary>Returns a new IEntityRelation object, between EndiciaShipmentEntity and PostalShipmentEntity over ShipmentID.</summary>
		public virtual IEntityRelation PostalShipmentEntityUsingShipmentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "PostalShipment", true);
				relation.AddEntityFieldPair(EndiciaShipmentFields.ShipmentID, PostalShipmentFields.ShipmentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EndiciaShipmentEntity and ScanFormBatchEntity over ScanFormBatchID.</summary>
		public virtual IEntityRelation ScanFormBatchEntityUsingScanFormBatchID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ScanFormBatch", false);
				relation.AddEntityFieldPair(ScanFormBatchFields.ScanFormBatchID, EndiciaShipmentFields.ScanFormBatchID);
				return relation;
			}
		}

	}
}
