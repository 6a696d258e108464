/*
 * Supplies LLBLGen persistence info by registering two mapped elements and their columns with the
 * PersistenceInfoProviderBase registry. Each private init method first calls AddElementMapping
 * with a field count, then calls AddElementFieldMapping once per column. Each column call passes
 * the same looked-up element name and a field index that runs from zero up to that count minus
 * one. Every name argument, including element, field and column names and database type strings,
 * goes through NullEntity.Lookup with a per-method key of 6 or 7, so the stored names are whatever
 * that call returns for each string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Persistence mappings of entities to their database tables and columns.</summary>
	internal class EntityMappings : PersistenceInfoProviderBase
	{
		/// <summary>Inits the mappings of GenEntityUInt</summary>
		private void InitMappingsForGenEntityUInt()
		{
			// Every name argument in this method goes through NullEntity.Lookup with this key,
			// while the second method below uses 7.
			int uniqueKey = 6;
			// Registers the element with a field count of 13, which matches the 13 field mappings
			// below whose indices run from 0 to 12; the final 0 is the element index.
			base.AddElementMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("dbo.InsertInspection", uniqueKey), NullEntity.Lookup("GenEntityUInt", uniqueKey), NullEntity.Lookup("False", uniqueKey), 13, 0);
			// After the column name come the nullability flag, the database type, the max length,
			// two numeric size slots, the identity flag, the sequence name, the type converter,
			// the .NET type and the field index. Fixed-width numeric types pass a length of 0 and
			// a size in the first slot, here 19 for bigint.
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUIntID", uniqueKey), false, NullEntity.Lookup("bigint", uniqueKey), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt01", uniqueKey), false, NullEntity.Lookup("bigint", uniqueKey), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt02", uniqueKey), false, NullEntity.Lookup("[int]", uniqueKey), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt03", uniqueKey), false, NullEntity.Lookup("[int]", uniqueKey), 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			// Strings reverse that pattern: the 50 from [varchar](50) goes in the max-length slot
			// and both size slots stay 0.
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt04", uniqueKey), false, NullEntity.Lookup("[varchar](50)", uniqueKey), 50, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt05", uniqueKey), false, NullEntity.Lookup("bigint", uniqueKey), 0, 19, 0, false, "", null, typeof(System.Int64), 5);
			// float columns pass 38 in the first size slot and map to System.Double.
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt06", uniqueKey), false, NullEntity.Lookup("float", uniqueKey), 0, 38, 0, false, "", null, typeof(System.Double), 6);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt07", uniqueKey), false, NullEntity.Lookup("float", uniqueKey), 0, 38, 0, false, "", null, typeof(System.Double), 7);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt08", uniqueKey), false, NullEntity.Lookup("float", uniqueKey), 0, 38, 0, false, "", null, typeof(System.Double), 8);
			// bit columns pass 0 in all three size arguments.
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt09", uniqueKey), false, NullEntity.Lookup("[bit]", uniqueKey), 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt10", uniqueKey), false, NullEntity.Lookup("float", uniqueKey), 0, 38, 0, false, "", null, typeof(System.Double), 10);
			// This is the only column that fills the second size slot: numeric(19, 4) passes 19
			// and 4 and maps to System.Decimal.
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt11", uniqueKey), false, NullEntity.Lookup("numeric(19, 4)", uniqueKey), 0, 19, 4, false, "", null, typeof(System.Decimal), 11);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt12", uniqueKey), false, NullEntity.Lookup("[bit]", uniqueKey), 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
		}

		/// <summary>Inits the mappings of GenEntityUIntNullable</summary>
		private void InitMappingsForGenEntityUIntNullable()
		{
			int uniqueKey = 7;
			// Same shape as the first method, with a field count of 6 matching the field indices 0
			// to 5 and an element index that is again 0.
			base.AddElementMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("dbo.InsertInspection", uniqueKey), NullEntity.Lookup("GenEntityUIntNullable", uniqueKey), NullEntity.Lookup("False", uniqueKey), 6, 0);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUIntNullableID", uniqueKey), false, NullEntity.Lookup("bigint", uniqueKey), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// As in the first method, every field here passes false for nullability and identity,
			// an empty sequence name and no type converter, whatever the column name says.
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt01Nullable", uniqueKey), false, NullEntity.Lookup("[varchar](70)", uniqueKey), 70, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt02Nullable", uniqueKey), false, NullEntity.Lookup("[varchar](280)", uniqueKey), 280, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt03Nullable", uniqueKey), false, NullEntity.Lookup("[varchar](350)", uniqueKey), 350, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt04Nullable", uniqueKey), false, NullEntity.Lookup("[int]", uniqueKey), 0, 10, 0, false, "", null, typeof(System.Int32), 4);
			// The length 2147483647 is int.MaxValue, the largest value the max-length argument can
			// hold, and both size slots stay 0.
			this.AddElementFieldMapping(NullEntity.Lookup("fk", uniqueKey), NullEntity.Lookup("pk", uniqueKey), NullEntity.Lookup("GenEntityUInt05Nullable", uniqueKey), false, NullEntity.Lookup("[varchar](2147483647)", uniqueKey), 2147483647, 0, 0, false, "", null, typeof(System.String), 5);
		}
    }
}
