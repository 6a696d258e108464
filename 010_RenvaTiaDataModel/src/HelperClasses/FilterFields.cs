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
	/// <summary>Field Creation Class for entity FilterEntity</summary>
	public class FilterFields
	{
		/// <summary>Creates a new FilterEntity.FilterID field instance</summary>
		public static EntityField2 FilterID { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.FilterID);}}		
		/// <summary>Creates a new FilterEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.RowVersion);}}		
		/// <summary>Creates a new FilterEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.Name);}}		
		/// <summary>Creates a new FilterEntity.FilterTarget field instance</summary>
		public static EntityField2 FilterTarget { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.FilterTarget);}}		
		/// <summary>Creates a new FilterEntity.IsFolder field instance</summary>
		public static EntityField2 IsFolder { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.IsFolder);}}		
		/// <summary>Creates a new FilterEntity.Definition field instance</summary>
		public static EntityField2 Definition { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.Definition);}}		
		/// <summary>Creates a new FilterEntity.State field instance</summary>
		public static EntityField2 State { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.State);}}		
		/// <summary>Creates a new FilterEntity.IsSavedSearch field instance</summary>
		public static EntityField2 IsSavedSearch { get { return (EntityField2)EntityFieldFactory.Create(FilterFieldIndex.IsSavedSearch);}}
	}
}
