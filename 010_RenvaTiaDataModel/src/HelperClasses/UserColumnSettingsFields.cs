using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.RelationClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UserColumnSettingsEntity</summary>
	public class UserColumnSettingsFields
	{
		/// <summary>Creates a new UserColumnSettingsEntity.UserColumnSettingsID field instance</summary>
		public static EntityField2 UserColumnSettingsID { get { return (EntityField2)EntityFieldFactory.Create(UserColumnSettingsFieldIndex.UserColumnSettingsID);}}
		/// <summary>Creates a new UserColumnSettingsEntity.SettingsKey field instance</summary>
		public static EntityField2 SettingsKey { get { return (EntityField2)EntityFieldFactory.Create(UserColumnSettingsFieldIndex.SettingsKey);}}
		/// <summary>Creates a new UserColumnSettingsEntity.UserID field instance</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(UserColumnSettingsFieldIndex.UserID);}}
		/// <summary>Creates a new UserColumnSettingsEntity.InitialSortType field instance</summary>
		public static EntityField2 InitialSortType { get { return (EntityField2)EntityFieldFactory.Create(UserColumnSettingsFieldIndex.InitialSortType);}}
		/// <summary>Creates a new UserColumnSettingsEntity.GridColumnLayoutID field instance</summary>
		public static EntityField2 GridColumnLayoutID { get { return (EntityField2)EntityFieldFactory.Create(UserColumnSettingsFieldIndex.GridColumnLayoutID);}}
	}
}
