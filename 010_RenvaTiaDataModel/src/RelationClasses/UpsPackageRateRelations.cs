using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsPackageRate.</summary>
	public partial class UpsPackageRateRelations
	{
		/// <summary>Gets all relations of the UpsPackageRateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.UpsRateTableEntityUsingUpsRateTableID };
		}

		/// <summary>Returns a new IEntityRelation object, between UpsPackageRateEntity and UpsRateTableEntity over UpsRateTableID.</summary>
		public virtual IEntityRelation UpsRateTableEntityUsingUpsRateTableID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UpsRateTable", false);
				relation.AddEntityFieldPair(UpsRateTableFields.UpsRateTableID, UpsPackageRateFields.UpsRateTableID);
				return relation;
			}
		}

	}
}
