///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity FilterNodeEntity</summary>
	public class FilterNodeFields
	{
		/// <summary>Creates a new FilterNodeEntity.FilterNodeID field instance</summary>
		public static EntityField2 FilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeFieldIndex.FilterNodeID);}}		
		/// <summary>Creates a new FilterNodeEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeFieldIndex.RowVersion);}}		
		/// <summary>Creates a new FilterNodeEntity.ParentFilterNodeID field instance</summary>
		public static EntityField2 ParentFilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeFieldIndex.ParentFilterNodeID);}}		
		/// <summary>Creates a new FilterNodeEntity.FilterSequenceID field instance</summary>
		public static EntityField2 FilterSequenceID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeFieldIndex.FilterSequenceID);}}		
		/// <summary>Creates a new FilterNodeEntity.FilterNodeContentID field instance</summary>
		public static EntityField2 FilterNodeContentID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeFieldIndex.FilterNodeContentID);}}		
		/// <summary>Creates a new FilterNodeEntity.Created field instance</summary>
		public static EntityField2 Created { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeFieldIndex.Created);}}		
		/// <summary>Creates a new FilterNodeEntity.Purpose field instance</summary>
		public static EntityField2 Purpose { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeFieldIndex.Purpose);}}
	}
}
