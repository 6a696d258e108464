using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterNodeContent.</summary>
	public partial class FilterNodeContentRelations
	{
		/// <summary>Gets all relations of the FilterNodeContentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterNodeEntityUsingFilterNodeContentID, this.FilterNodeContentDetailEntityUsingFilterNodeContentID };
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeContentEntity and FilterNodeEntity over FilterNodeContentID.</summary>
		public virtual IEntityRelation FilterNodeEntityUsingFilterNodeContentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "FilterNode", true);
				relation.AddEntityFieldPair(FilterNodeContentFields.FilterNodeContentID, FilterNodeFields.FilterNodeContentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeContentEntity and FilterNodeContentDetailEntity over FilterNodeContentID.</summary>
		public virtual IEntityRelation FilterNodeContentDetailEntityUsingFilterNodeContentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "FilterNodeContentDetail", true);
				relation.AddEntityFieldPair(FilterNodeContentFields.FilterNodeContentID, FilterNodeContentDetailFields.FilterNodeContentID);
				return relation;
			}
		}

	}
}
