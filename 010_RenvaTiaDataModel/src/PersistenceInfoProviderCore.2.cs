#pragma warning disable 1591	// do not report missing comments

using System;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using SqlServerSpecific = SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Provides the element and field mappings used by the persistence framework.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		private void InitEntity9Mappings() {
			int id = 9;
			base.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), /* AllFieldCount */ 12, /* PkFieldCount */ 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 19, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int64), /* FieldIndex */ 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 19, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int64), /* FieldIndex */ 1);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 38, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Double), /* FieldIndex */ 2);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 38, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Double), /* FieldIndex */ 3);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 38, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Double), /* FieldIndex */ 4);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 38, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Double), /* FieldIndex */ 5);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 0, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Boolean), /* FieldIndex */ 6);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 10, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int32), /* FieldIndex */ 7);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 19, /* Scale */ 4, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Decimal), /* FieldIndex */ 8);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 10, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int32), /* FieldIndex */ 9);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 0, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Boolean), /* FieldIndex */ 10);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), /* MaxLength */ 2147483647, /* Precision */ 0, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.String), /* FieldIndex */ 11);
		}
		private void InitEntity17Mappings() {
			int id = 17;
			base.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), /* AllFieldCount */ 7, /* PkFieldCount */ 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 19, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int64), /* FieldIndex */ 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 19, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int64), /* FieldIndex */ 1);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 19, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int64), /* FieldIndex */ 2);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 0, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Boolean), /* FieldIndex */ 3);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 0, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.DateTime), /* FieldIndex */ 4);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), /* MaxLength */ 255, /* Precision */ 0, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.String), /* FieldIndex */ 5);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), /* MaxLength */ 0, /* Precision */ 19, /* Scale */ 0, /* IsNullable */ false, /* DBRowIDExpression*/ "", /* StringToValueConverter */ (System.ComponentModel.TypeConverter)null, /* Type */ typeof(System.Int64), /* FieldIndex */ 6);
		}
	}
}
