using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterNodeColumnSettings.</summary>
	public partial class FilterNodeColumnSettingsRelations
	{
		/// <summary>Gets all relations of the FilterNodeColumnSettingsEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterNodeEntityUsingFilterNodeID, this.GridColumnLayoutEntityUsingGridColumnLayoutID, this.UserEntityUsingUserID };
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeColumnSettingsEntity and FilterNodeEntity over FilterNodeID.</summary>
		public virtual IEntityRelation FilterNodeEntityUsingFilterNodeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FilterNode", false);
				relation.AddEntityFieldPair(FilterNodeFields.FilterNodeID, FilterNodeColumnSettingsFields.FilterNodeID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeColumnSettingsEntity and GridColumnLayoutEntity over GridColumnLayoutID.</summary>
		public virtual IEntityRelation GridColumnLayoutEntityUsingGridColumnLayoutID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "GridColumnLayout", false);
				relation.AddEntityFieldPair(GridColumnLayoutFields.GridColumnLayoutID, FilterNodeColumnSettingsFields.GridColumnLayoutID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeColumnSettingsEntity and UserEntity over UserID.</summary>
		public virtual IEntityRelation UserEntityUsingUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserID, FilterNodeColumnSettingsFields.UserID);
				return relation;
			}
		}

	}
}
