using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterNodeContentDetail.</summary>
	public partial class FilterNodeContentDetailRelations
	{
		/// <summary>Gets all relations of the FilterNodeContentDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterNodeContentEntityUsingFilterNodeContentID };
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeContentDetailEntity and FilterNodeContentEntity over FilterNodeContentID.</summary>
		public virtual IEntityRelation FilterNodeContentEntityUsingFilterNodeContentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "FilterNodeContent", true);
				relation.AddEntityFieldPair(FilterNodeContentDetailFields.FilterNodeContentID, FilterNodeContentFields.FilterNodeContentID);
				return relation;
			}
		}

	}
}
