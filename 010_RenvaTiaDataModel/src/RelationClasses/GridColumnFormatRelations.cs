using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GridColumnFormat.</summary>
	public partial class GridColumnFormatRelations
	{
		/// <summary>Gets all relations of the GridColumnFormatEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.UserEntityUsingUserID };
		}

		/// <summary>Returns a new IEntityRelation object, between GridColumnFormatEntity and UserEntity over UserID.</summary>
		public virtual IEntityRelation UserEntityUsingUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserID, GridColumnFormatFields.UserID);
				return relation;
			}
		}

	}
}
