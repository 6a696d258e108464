using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Filter.</summary>
	public partial class FilterRelations
	{
		/// <summary>Gets all relations of the FilterEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterSequenceEntityUsingFilterID };
		}

		/// <summary>Returns a new IEntityRelation object, between FilterEntity and FilterSequenceEntity over FilterID.</summary>
		public virtual IEntityRelation FilterSequenceEntityUsingFilterID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "FilterSequence", true);
				relation.AddEntityFieldPair(FilterFields.FilterID, FilterSequenceFields.FilterID);
				return relation;
			}
		}

	}
}
