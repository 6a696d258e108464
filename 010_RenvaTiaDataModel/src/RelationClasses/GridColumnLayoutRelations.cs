using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GridColumnLayout.</summary>
	public partial class GridColumnLayoutRelations
	{
		/// <summary>Gets all relations of the GridColumnLayoutEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterNodeColumnSettingsEntityUsingGridColumnLayoutID, this.GridColumnPositionEntityUsingGridColumnLayoutID, this.UserColumnSettingsEntityUsingGridColumnLayoutID };
		}

		/// <summary>Returns a new IEntityRelation object, between GridColumnLayoutEntity and FilterNodeColumnSettingsEntity over GridColumnLayoutID.</summary>
		public virtual IEntityRelation FilterNodeColumnSettingsEntityUsingGridColumnLayoutID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "FilterNodeColumnSettings", true);
				relation.AddEntityFieldPair(GridColumnLayoutFields.GridColumnLayoutID, FilterNodeColumnSettingsFields.GridColumnLayoutID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GridColumnLayoutEntity and GridColumnPositionEntity over GridColumnLayoutID.</summary>
		public virtual IEntityRelation GridColumnPositionEntityUsingGridColumnLayoutID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "GridColumnPosition", true);
				relation.AddEntityFieldPair(GridColumnLayoutFields.GridColumnLayoutID, GridColumnPositionFields.GridColumnLayoutID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between GridColumnLayoutEntity and UserColumnSettingsEntity over GridColumnLayoutID.</summary>
		public virtual IEntityRelation UserColumnSettingsEntityUsingGridColumnLayoutID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserColumnSettings", true);
				relation.AddEntityFieldPair(GridColumnLayoutFields.GridColumnLayoutID, UserColumnSettingsFields.GridColumnLayoutID);
				return relation;
			}
		}

	}
}
