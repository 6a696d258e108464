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
	/// <summary>Field Creation Class for entity FilterLayoutEntity</summary>
	public class FilterLayoutFields
	{
		/// <summary>Creates a new FilterLayoutEntity.FilterLayoutID field instance</summary>
		public static EntityField2 FilterLayoutID { get { return (EntityField2)EntityFieldFactory.Create(FilterLayoutFieldIndex.FilterLayoutID);}}		
		/// <summary>Creates a new FilterLayoutEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterLayoutFieldIndex.RowVersion);}}		
		/// <summary>Creates a new FilterLayoutEntity.UserID field instance</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(FilterLayoutFieldIndex.UserID);}}		
		/// <summary>Creates a new FilterLayoutEntity.FilterTarget field instance</summary>
		public static EntityField2 FilterTarget { get { return (EntityField2)EntityFieldFactory.Create(FilterLayoutFieldIndex.FilterTarget);}}		
		/// <summary>Creates a new FilterLayoutEntity.FilterNodeID field instance</summary>
		public static EntityField2 FilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(FilterLayoutFieldIndex.FilterNodeID);}}
	}
}
