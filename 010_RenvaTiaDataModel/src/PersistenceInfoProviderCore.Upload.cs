/*
 * Registers storage mappings for five upload-related entities with the persistence info provider.
 * Each method calls AddElementMapping once for its entity, then calls AddElementFieldMapping once
 * per field, giving each field its column name, length or precision, .NET type and a zero-based
 * field index. Within each method a local id is passed to every NullEntity.b call, which supplies
 * the arguments that are not written out as literals.
 */
using System;
using System.ComponentModel;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.Custom.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses.Collections;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model
{
	// ReSharper disable InconsistentNaming
	/// <summary>Purpose: Persistence info provider, holding the mappings of entities to their storage. </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps seven fields, so the count of 7 in the element mapping matches field indices 0
		/// through 6.
		/// </summary>
		private void InitUploadMappingFieldEntityMappings()
		{
			int id = 12;
		
			// The fifth argument is the field count and must equal the number of field mappings
			// that follow, or the last index falls outside the registered range.
			this.AddElementMapping("UploadMappingFieldEntity", NullEntity.b("", id), "UploadMappingFieldEntity", "UploadMappingFieldEntity", 7, 0);
		
			// Int64 key mappings use length 0 and precision 19, the most digits an Int64 value can
			// have; string fields reverse this, with a length and precision 0.
			this.AddElementFieldMapping("UploadMappingFieldEntity", NullEntity.b("", id), "UploadMappingFieldID", false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// From here on, both the element field name and the column name are literals, not
			// results of NullEntity.b, and every string column is 255 long.
			this.AddElementFieldMapping("UploadMappingFieldEntity", "SourceColumnName", "SourceColumnName", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("UploadMappingFieldEntity", "SourceColumnType", "SourceColumnType", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("UploadMappingFieldEntity", "MappedFieldName", "MappedFieldName", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("UploadMappingFieldEntity", "MappedFieldDisplayName", "MappedFieldDisplayName", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("UploadMappingFieldEntity", "MappedEntityTypeName", "MappedEntityTypeName", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("UploadMappingFieldEntity", "MappedEntityTypeDisplayName", "MappedEntityTypeDisplayName", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 6);
		}
		/// <summary>
		/// Registers five fields, indices 0 to 4, with string lengths of 50.
		/// </summary>
		private void InitUploadDetailStatusEntityMappings()
		{
			int id = 0;
		
			this.AddElementMapping("UploadDetailStatusEntity", NullEntity.b("", id), "UploadDetailStatusEntity", "UploadDetailStatusEntity", 5, 0);
		
			// This is the only mapping in the file whose ninth argument is true, and the only one
			// whose sequence name argument comes from NullEntity.b rather than an empty string.
			this.AddElementFieldMapping("UploadDetailStatusEntity", NullEntity.b("", id), "UploadDetailEntryID", false, NullEntity.b("", id), 0, 19, 0, true, NullEntity.b("", id), null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("UploadDetailStatusEntity", NullEntity.b("", id), "UploadDetailStatusID", false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping("UploadDetailStatusEntity", NullEntity.b("", id), "Code", false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("UploadDetailStatusEntity", NullEntity.b("", id), "Description", false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 3);
			// A retry count is stored as Int64 with precision 19, like the key columns.
			this.AddElementFieldMapping("UploadDetailStatusEntity", NullEntity.b("", id), "MaximumRetries", false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 4);
		}
		/// <summary>
		/// Maps three fields, so the count of 3 covers indices 0, 1 and 2.
		/// </summary>
		private void InitUploadMappingEntityMappings()
		{
			int id = 10;
		
			this.AddElementMapping("UploadMappingEntity", NullEntity.b("", id), "UploadMappingEntity", "UploadMappingEntity", 3, 0);
		
			this.AddElementFieldMapping("UploadMappingEntity", NullEntity.b("", id), "UploadMappingID", false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// The two name columns use literal names and a length of 255, as in the mapping-field
			// entity.
			this.AddElementFieldMapping("UploadMappingEntity", "UploadFormatTypeName", "UploadFormatTypeName", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("UploadMappingEntity", "UploadMappingName", "UploadMappingName", false, NullEntity.b("", id), 255, 0, 0, false, "", null, typeof(System.String), 2);
		}
		/// <summary>
		/// Maps four fields, indices 0 to 3, whose string lengths vary per column.
		/// </summary>
		private void InitUploadDetailEntityMappings()
		{
			int id = 6;
		
			this.AddElementMapping("UploadDetailEntity", NullEntity.b("", id), "UploadDetailEntity", "UploadDetailEntity", 4, 0);
		
			this.AddElementFieldMapping("UploadDetailEntity", NullEntity.b("", id), "UploadDetailEntryID", false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// OriginalData and StatusLastChecked are strings of length 50 and RowType is a string
			// of length 20.
			this.AddElementFieldMapping("UploadDetailEntity", NullEntity.b("", id), "OriginalData", false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("UploadDetailEntity", NullEntity.b("", id), "RowType", false, NullEntity.b("", id), 20, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("UploadDetailEntity", NullEntity.b("", id), "StatusLastChecked", false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(System.String), 3);
		}
		/// <summary>
		/// Maps two fields, a key and one source column name.
		/// </summary>
		private void InitUploadColumnMapEntityMappings()
		{
			int id = 15;
		
			this.AddElementMapping("UploadColumnMapEntity", NullEntity.b("", id), "UploadColumnMapEntity", "UploadColumnMapEntity", 2, 0);
		
			this.AddElementFieldMapping("UploadColumnMapEntity", NullEntity.b("", id), "UploadColumnMapID", false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// This source column name allows 128 characters, shorter than the 255 used for the
			// column of the same name in the mapping-field entity.
			this.AddElementFieldMapping("UploadColumnMapEntity", NullEntity.b("", id), "SourceColumnName", false, NullEntity.b("", id), 128, 0, 0, false, "", null, typeof(System.String), 1);
		}
	}
}
