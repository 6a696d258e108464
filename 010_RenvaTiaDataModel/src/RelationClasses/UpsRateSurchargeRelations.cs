using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsRateSurcharge.</summary>
	public partial class UpsRateSurchargeRelations
	{
		/// <summary>Gets all relations of the UpsRateSurchargeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.UpsRateTableEntityUsingUpsRateTableID };
		}

		/// <summary>Returns a new IEntityRelation object, between UpsRateSurchargeEntity and UpsRateTableEntity over UpsRateTableID.</summary>
		public virtual IEntityRelation UpsRateTableEntityUsingUpsRateTableID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UpsRateTable", false);
				relation.AddEntityFieldPair(UpsRateTableFields.UpsRateTableID, UpsRateSurchargeFields.UpsRateTableID);
				return relation;
			}
		}

	}
}
