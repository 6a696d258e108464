using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterLayout.</summary>
	public partial class FilterLayoutRelations
	{
		/// <summary>Gets all relations of the FilterLayoutEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterNodeEntityUsingFilterNodeID, this.UserEntityUsingUserID };
		}

		/// <summary>Returns a new IEntityRelation object, between FilterLayoutEntity and FilterNodeEntity over FilterNodeID.</summary>
		public virtual IEntityRelation FilterNodeEntityUsingFilterNodeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FilterNode", false);
				relation.AddEntityFieldPair(FilterNodeFields.FilterNodeID, FilterLayoutFields.FilterNodeID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterLayoutEntity and UserEntity over UserID.</summary>
		public virtual IEntityRelation UserEntityUsingUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserID, FilterLayoutFields.UserID);
				return relation;
			}
		}

	}
}
