///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GridColumnPositionEntity</summary>
	public class GridColumnPositionFields
	{
		/// <summary>Creates a new GridColumnPositionIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GridColumnPositionID
		{
			// Each getter builds a field for the GridColumnPosition entity through
			// GridColumnPositionFieldIndex, using the same factory-and-cast pattern as the other
			// Fields classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnPositionFieldIndex.GridColumnPositionID); }
		}
		/// <summary>Creates a new GridColumnLayoutIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GridColumnLayoutID
		{
			// GridColumnPositionFields.GridColumnLayoutID == 12 selects the positions stored for
			// layout 12; the getter itself declares no relation to GridColumnLayoutFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnPositionFieldIndex.GridColumnLayoutID); }
		}
		/// <summary>Creates a new ColumnGuidValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnGuid
		{
			// This ColumnGuid is a different field from GridColumnFormatFields.ColumnGuid, because
			// each comes from its own entity's index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnPositionFieldIndex.ColumnGuid); }
		}
		/// <summary>Creates a new VisibleValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Visible
		{
			// GridColumnPositionFields.Visible == true keeps only rows whose Visible column is
			// true.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnPositionFieldIndex.Visible); }
		}
		/// <summary>Creates a new WidthValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width
		{
			// Width is returned as a field description only, and no unit or range is applied here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnPositionFieldIndex.Width); }
		}
		/// <summary>Creates a new PositionValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Position
		{
			// Adding GridColumnPositionFields.Position | SortOperator.Ascending to a
			// SortExpression returns rows with positions 0, 1 and 2 in that order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnPositionFieldIndex.Position); }
		}
	}
}
