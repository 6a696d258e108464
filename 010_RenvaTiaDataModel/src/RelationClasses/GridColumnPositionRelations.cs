using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GridColumnPosition.</summary>
	public partial class GridColumnPositionRelations
	{
		/// <summary>Gets all relations of the GridColumnPositionEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.GridColumnLayoutEntityUsingGridColumnLayoutID };
		}

		/// <summary>Returns a new IEntityRelation object, between GridColumnPositionEntity and GridColumnLayoutEntity over GridColumnLayoutID.</summary>
		public virtual IEntityRelation GridColumnLayoutEntityUsingGridColumnLayoutID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "GridColumnLayout", false);
				relation.AddEntityFieldPair(GridColumnLayoutFields.GridColumnLayoutID, GridColumnPositionFields.GridColumnLayoutID);
				return relation;
			}
		}

	}
}
