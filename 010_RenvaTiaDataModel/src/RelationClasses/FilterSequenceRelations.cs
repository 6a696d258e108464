using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterSequence.</summary>
	public partial class FilterSequenceRelations
	{
		/// <summary>Gets all relations of the FilterSequenceEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterEntityUsingFilterID };
		}

		/// <summary>Returns a new IEntityRelation object, between FilterSequenceEntity and FilterEntity over FilterID.</summary>
		public virtual IEntityRelation FilterEntityUsingFilterID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Filter", false);
				relation.AddEntityFieldPair(FilterFields.FilterID, FilterSequenceFields.FilterID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterSequenceEntity and its parent FilterEntity (the folder it stands in) over ParentFilterID.</summary>
		public virtual IEntityRelation FilterEntityUsingParentFilterID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Parent", false);
				relation.AddEntityFieldPair(FilterFields.FilterID, FilterSequenceFields.ParentFilterID);
				return relation;
			}
		}
	}
}
