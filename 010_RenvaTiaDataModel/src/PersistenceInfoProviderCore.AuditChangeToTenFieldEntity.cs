/*
 * Registers table and column mappings for four entities with the LLBLGen Pro persistence info
 * provider base, one private method per entity. Each method stores a numeric key in a local and
 * passes it, with an empty string, to NullEntity.b for every name it does not give as a literal.
 * It then calls AddElementMapping once and AddElementFieldMapping once per field. The field count
 * given to AddElementMapping equals the number of field mappings that follow, and field indexes
 * run from zero to that count minus one, so adding a column means changing both.
 */
#pragma warning disable
using System;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.Custom.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// PersistenceInfoProvider holding the element mappings
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary> Fills the element and element field mappings for the AuditChange entity. </summary>
		private void InitAuditChangeEntityMappings()
		{
			// The same key feeds every NullEntity.b call in this method, so changing it changes
			// all of those names together.
			int key = 14;
			// The fifth argument, 6, is the field count and matches the six field mappings below,
			// indexed through AuditChangeFieldIndex; the trailing 0 is the element index.
			AddElementMapping("AuditChangeEntity", NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), 6, 0);
			// After the names come: nullable flag, database type, maximum length, precision,
			// scale, identity flag, sequence name, type converter, .NET type and field index;
			// BigInt carries precision 19 and length 0, VarChar a length and precision 0.
			AddElementFieldMapping("AuditChangeEntity", "AuditChangeID", "AuditChangeID", false, "BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), (int)AuditChangeFieldIndex.AuditChangeID);
			AddElementFieldMapping("AuditChangeEntity", "EntityName", "EntityName", false, "VarChar", 32, 0, 0, false, "", null, typeof(System.String), (int)AuditChangeFieldIndex.EntityName);
			AddElementFieldMapping("AuditChangeEntity", "FieldName", "FieldName", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)AuditChangeFieldIndex.FieldName);
			// Both value columns map SmallDateTime to System.DateTime with no length or precision,
			// and none of the six columns is nullable.
			AddElementFieldMapping("AuditChangeEntity", "OldValue", "OldValue", false, "SmallDateTime", 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AuditChangeFieldIndex.OldValue);
			AddElementFieldMapping("AuditChangeEntity", "NewValue", "NewValue", false, "SmallDateTime", 0, 0, 0, false, "", null, typeof(System.DateTime), (int)AuditChangeFieldIndex.NewValue);
			AddElementFieldMapping("AuditChangeEntity", "ValueType", "ValueType", false, "VarChar", 12, 0, 0, false, "", null, typeof(System.String), (int)AuditChangeFieldIndex.ValueType);
		}

		/// <summary> Fills the element and element field mappings for the AuditMetadata entity. </summary>
		private void InitAuditMetadataEntityMappings()
		{
			int key = 8;
			AddElementMapping("AuditMetadataEntity", NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), 3, 0);
			AddElementFieldMapping("AuditMetadataEntity", "AuditID", "AuditID", false, "BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), (int)AuditMetadataFieldIndex.AuditID);
			AddElementFieldMapping("AuditMetadataEntity", "Application", "Application", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), (int)AuditMetadataFieldIndex.Application);
			AddElementFieldMapping("AuditMetadataEntity", "Channel", "Channel", false, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), (int)AuditMetadataFieldIndex.Channel);
		}

		/// <summary> Fills the element and element field mappings for the entity with an identity key. </summary>
		private void InitIdentityKeyedEntityMappings()
		{
			// Here the element name also comes from NullEntity.b, so neither the entity nor its
			// columns appear as literals.
			int key = 8;
			AddElementMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), 5, 0);
			// Field 0 is the only identity field in this method, with its sequence name also taken
			// from NullEntity.b; the other four pass false and an empty sequence name.
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 0, 19, 0, true, NullEntity.b("", key), null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 32, 0, 0, false, "", null, typeof(System.String), 2);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 0, 19, 0, false, "", null, typeof(System.Int64), 3);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 50, 0, 0, false, "", null, typeof(System.String), 4);
		}

		/// <summary> Fills the element and element field mappings for the entity with ten fields. </summary>
		private void InitTenFieldEntityMappings()
		{
			int key = 17;
			// Ten fields follow, indexed 0 to 9 to match this count.
			AddElementMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), 10, 0);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 50, 0, 0, false, "", null, typeof(System.String), 1);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 2000, 0, 0, false, "", null, typeof(System.String), 2);
			// Precision 10 with length 0 pairs with System.Int32, as precision 19 pairs with
			// System.Int64.
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 50, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 2000, 0, 0, false, "", null, typeof(System.String), 5);
			// Fields 6, 7 and 9 are the only nullable ones and use int.MaxValue as maximum length,
			// while the bounded strings use 50 or 2000.
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), true, NullEntity.b("", key), int.MaxValue, 0, 0, false, "", null, typeof(System.String), 6);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), true, NullEntity.b("", key), int.MaxValue, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), false, NullEntity.b("", key), 0, 0, 0, false, "", null, typeof(System.DateTime), 8);
			AddElementFieldMapping(NullEntity.b("", key), NullEntity.b("", key), NullEntity.b("", key), true, NullEntity.b("", key), int.MaxValue, 0, 0, false, "", null, typeof(System.String), 9);
		}
	}
}
