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
	/// <summary>Field Creation Class for entity FilterNodeColumnSettingsEntity</summary>
	public class FilterNodeColumnSettingsFields
	{
		/// <summary>Creates a new FilterNodeColumnSettingsEntity.FilterNodeColumnSettingsID field instance</summary>
		public static EntityField2 FilterNodeColumnSettingsID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeColumnSettingsFieldIndex.FilterNodeColumnSettingsID);}}		
		/// <summary>Creates a new FilterNodeColumnSettingsEntity.UserID field instance</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeColumnSettingsFieldIndex.UserID);}}		
		/// <summary>Creates a new FilterNodeColumnSettingsEntity.FilterNodeID field instance</summary>
		public static EntityField2 FilterNodeID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeColumnSettingsFieldIndex.FilterNodeID);}}		
		/// <summary>Creates a new FilterNodeColumnSettingsEntity.Inherit field instance</summary>
		public static EntityField2 Inherit { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeColumnSettingsFieldIndex.Inherit);}}		
		/// <summary>Creates a new FilterNodeColumnSettingsEntity.GridColumnLayoutID field instance</summary>
		public static EntityField2 GridColumnLayoutID { get { return (EntityField2)EntityFieldFactory.Create(FilterNodeColumnSettingsFieldIndex.GridColumnLayoutID);}}
	}
}
