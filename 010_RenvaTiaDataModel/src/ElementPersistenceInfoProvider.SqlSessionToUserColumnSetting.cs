/*
 * Registers how three entities map to their database tables: SqlSessionEntity,
 * UpsServicePackageTypeEntity and UserColumnSettingEntity. Each InitClassFor method first
 * registers the table with an empty catalog and schema. It then adds one column mapping per field
 * in a fixed order, numbering the fields with a counter that starts at zero and rises by one after
 * each call. The field count passed with the table mapping equals the number of field mappings
 * that follow, so the two must change together.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// General purpose Persistence Info Provider, will provide the persistence info for any Entity type.
	/// </summary>
	internal partial class ElementPersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Inits the field and table mappings for SqlSession
		/// </summary>
		private void InitClassForSqlSession()
		{
			int uniqueElementFieldID;

			// Empty catalog and schema strings leave the table name unqualified. The 4 equals the
			// four field mappings added below.
			base.AddElementMapping("SqlSessionEntity", string.Empty, string.Empty, "SqlSession", 4, 0);
			// The counter is reset to 0 only after the table mapping and incremented between field
			// mappings. Each field's index is therefore its position in this method.
			uniqueElementFieldID = 0;
			// Only a table's key column passes true in this slot. 19 is the digit count of
			// Int64.MaxValue (9223372036854775807), the precision used for every Int64 column
			// here.
			base.AddElementFieldMapping("SqlSessionEntity", "SqlSessionID", @"SqlSessionID",false, @"SqlSessionID", 0, 19, 0, true, "", null, typeof(System.Int64), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("SqlSessionEntity", "Initiator", @"Initiator",false, @"Initiator", 0, 19, 0, false, "", null, typeof(System.Int64), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("SqlSessionEntity", "BeginCalls", @"BeginCalls",false, @"BeginCalls", 0, 19, 0, false, "", null, typeof(System.Int64), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("SqlSessionEntity", "EndCalls", @"EndCalls",false, @"EndCalls", 0, 19, 0, false, "", null, typeof(System.Int64), uniqueElementFieldID);
		}

		/// <summary>
		/// Inits the field and table mappings for UpsServicePackageType
		/// </summary>
		private void InitClassForUpsServicePackageType()
		{
			int uniqueElementFieldID;

			// Four fields again, indexed 0 through 3 below.
			base.AddElementMapping("UpsServicePackageTypeEntity", string.Empty, string.Empty, "UpsServicePackageType", 4, 0);
			uniqueElementFieldID = 0;
			base.AddElementFieldMapping("UpsServicePackageTypeEntity", "UpsServicePackageTypeID", @"UpsServicePackageTypeID",false, @"UpsServicePackageTypeID", 0, 19, 0, true, "", null, typeof(System.Int64), uniqueElementFieldID);
			uniqueElementFieldID++;
			// int.MaxValue as the length, with precision 0, marks a byte[] column with no fixed
			// size. The Settings field below uses the same form.
			base.AddElementFieldMapping("UpsServicePackageTypeEntity", "Field1", @"Field1",false, @"Field1", int.MaxValue, 0, 0, false, "", null, typeof(byte[]), uniqueElementFieldID);
			uniqueElementFieldID++;
			// 10 is the digit count of Int32.MaxValue (2147483647), the precision for this Int32
			// column.
			base.AddElementFieldMapping("UpsServicePackageTypeEntity", "Field2", @"Field2",false, @"Field2", 0, 10, 0, false, "", null, typeof(System.Int32), uniqueElementFieldID);
			uniqueElementFieldID++;
			// String columns give their maximum length in this slot with precision 0. Field3
			// allows 50 characters.
			base.AddElementFieldMapping("UpsServicePackageTypeEntity", "Field3", @"Field3",false, @"Field3", 50, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
		}

		/// <summary>
		/// Inits the field and table mappings for UserColumnSetting
		/// </summary>
		private void InitClassForUserColumnSetting()
		{
			int uniqueElementFieldID;

			// 18 equals the number of field mappings below, indexed 0 through 17. Adding or
			// removing a field must update this count as well as the indexes that follow.
			base.AddElementMapping("UserColumnSettingEntity", string.Empty, string.Empty, "UserColumnSetting", 18, 0);
			uniqueElementFieldID = 0;
			// Reordering these calls changes which index each field receives, since the index
			// comes only from the counter's position.
			base.AddElementFieldMapping("UserColumnSettingEntity", "UserColumnSettingID", @"UserColumnSettingID",false, @"UserColumnSettingID", 0, 19, 0, true, "", null, typeof(System.Int64), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "Settings", @"Settings",false, @"Settings", int.MaxValue, 0, 0, false, "", null, typeof(byte[]), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "Username", @"Username",false, @"Username", 50, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "GridColumnLayoutId", @"GridColumnLayoutId",false, @"GridColumnLayoutId", 30, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "GridColumnLayoutName", @"GridColumnLayoutName",false, @"GridColumnLayoutName", 30, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "Field5", @"Field5",false, @"Field5", 30, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "StoreTypeCode", @"StoreTypeCode",false, @"StoreTypeCode", 35, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "TypeCode", @"TypeCode",false, @"TypeCode", 60, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "TypeSpecifier", @"TypeSpecifier",false, @"TypeSpecifier", 60, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "TypeName", @"TypeName",false, @"TypeName", 60, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "StoreId", @"StoreId",false, @"StoreId", 50, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "StoreName", @"StoreName",false, @"StoreName", 50, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			// Twenty characters, a shorter limit than the other descriptive strings in this table.
			base.AddElementFieldMapping("UserColumnSettingEntity", "ApplicationVersion", @"ApplicationVersion",false, @"ApplicationVersion", 20, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "RenvaTiaInstanceID", @"RenvaTiaInstanceID",false, @"RenvaTiaInstanceID", 50, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "MostRecent", @"MostRecent",false, @"MostRecent", 25, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			base.AddElementFieldMapping("UserColumnSettingEntity", "MostRecentDate", @"MostRecentDate",false, @"MostRecentDate", 35, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			// UpdatedBy allows 100 characters, the longest string length mapped for this table.
			base.AddElementFieldMapping("UserColumnSettingEntity", "UpdatedBy", @"UpdatedBy",false, @"UpdatedBy", 100, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
			uniqueElementFieldID++;
			// Hostname is the last mapping and gets index 17: 0 at the key, plus seventeen
			// increments.
			base.AddElementFieldMapping("UserColumnSettingEntity", "Hostname", @"Hostname",false, @"Hostname", 50, 0, 0, false, "", null, typeof(System.String), uniqueElementFieldID);
		}
	}
}
