/*
 * Registers LLBLGen Pro persistence metadata that maps four entities onto tables in the dbo schema
 * of the RenvaTia catalog. Each method first maps an entity to its table and then maps each of its
 * fields to a column, giving nullability, database type, length, precision, identity behaviour and
 * the .NET type. The field index in the last argument places each field, so indexes run from zero
 * without gaps.
 */
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model
{
	/// <summary>InfoProvider singleton for the RenvaTiaModel model RuntimeConfiguration instances.</summary>
	internal partial class RenvaTiaModelPersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>Fills the info provider with metadata</summary>
		private void AddAddressValidationSuggestionEntityInfos()
		{
			// The field count of 12 matches the twelve field mappings below, indexes 0 to 11. A
			// field added or removed needs this count and the following indexes changed to match.
			this.AddElementMapping("AddressValidationSuggestionEntity", "RenvaTia", "dbo", "AddressValidationSuggestion", 12, 0);
			// The key is a bigint with precision 19 and is not marked as identity, so no generated
			// value is read back after insert and the entity must carry its own ID.
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "AddressValidationSuggestionID", "AddressValidationSuggestionID", false, "bigint", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "Name", "Name", false, "nvarchar", 50, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "Company", "Company", false, "nvarchar", 200, 0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "Street1", "Street1", false, "nvarchar", 350, 0, 0, false, "", null, typeof(System.String), 3);
			// Every column of this table is mapped as not nullable, including this bit and the
			// three int columns below.
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "IsResidential", "IsResidential", false, "bit", 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "PostalCodePrimary", "PostalCodePrimary", false, "int", 0, 10, 0, false, "", null, typeof(System.Int32), 5);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "PostalCodeAddOn", "PostalCodeAddOn", false, "int", 0, 10, 0, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "RecordHeaderLine", "RecordHeaderLine", false, "int", 0, 10, 0, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "Color", "Color", false, "nvarchar", 100, 0, 0, false, "", null, typeof(System.String), 8);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "BookmarkColor", "BookmarkColor", false, "nvarchar", 100, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "StreetAllLines", "StreetAllLines", false, "nvarchar", 350, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("AddressValidationSuggestionEntity", "Priority", "Priority", false, "nvarchar", 100, 0, 0, false, "", null, typeof(System.String), 11);
		}
		
		/// <summary>Fills the info provider with metadata</summary>
		private void AddFilterSequenceEntityInfos()
		{
			// Seven fields, indexes 0 to 6. Version, State and FilterLayoutID are the only
			// nullable ones here.
			this.AddElementMapping("FilterSequenceEntity", "RenvaTia", "dbo", "FilterSequence", 7, 0);
			// Marked as identity, so after an insert the new key is read back with
			// SCOPE_IDENTITY() rather than supplied by the caller.
			this.AddElementFieldMapping("FilterSequenceEntity", "FilterSequenceID", "FilterSequenceID", false, "bigint", 0, 19, 0, true, "SCOPE_IDENTITY()", null, typeof(System.Int64), 0);
			// The length 2147483647 is Int32.MaxValue, used for this unbounded image column that
			// maps to a byte array.
			this.AddElementFieldMapping("FilterSequenceEntity", "Archive", "Archive", false, "image", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			this.AddElementFieldMapping("FilterSequenceEntity", "Version", "Version", true, "int", 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("FilterSequenceEntity", "State", "State", true, "int", 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("FilterSequenceEntity", "Name", "Name", false, "nvarchar", 50, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("FilterSequenceEntity", "Position", "Position", false, "int", 0, 10, 0, false, "", null, typeof(System.Int32), 5);
			// The nullable bigint lets a row exist with no FilterLayoutID value.
			this.AddElementFieldMapping("FilterSequenceEntity", "FilterLayoutID", "FilterLayoutID", true, "bigint", 0, 19, 0, false, "", null, typeof(System.Int64), 6);
		}
		
		/// <summary>Fills the info provider with metadata</summary>
		private void AddSavedSearchEntityInfos()
		{
			// Four fields, indexes 0 to 3. As in the address suggestion mapping, the key below is
			// not an identity column.
			this.AddElementMapping("SavedSearchEntity", "RenvaTia", "dbo", "SavedSearch", 4, 0);
			this.AddElementFieldMapping("SavedSearchEntity", "SavedSearchID", "SavedSearchID", false, "bigint", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("SavedSearchEntity", "Name", "Name", false, "nvarchar", 70, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping("SavedSearchEntity", "Description", "Description", false, "nvarchar", 350, 0, 0, false, "", null, typeof(System.String), 2);
			// Query is the only nullable column of this entity, and its maximum length is
			// Int32.MaxValue, which suits an nvarchar(max) column.
			this.AddElementFieldMapping("SavedSearchEntity", "Query", "Query", true, "nvarchar", 2147483647, 0, 0, false, "", null, typeof(System.String), 3);
		}
		
		/// <summary>Fills the info provider with metadata</summary>
		private void AddSearchFilterCriteriaEntityInfos()
		{
			// Six fields, indexes 0 to 5. The key is an identity column read back through
			// SCOPE_IDENTITY(), as in the filter sequence mapping.
			this.AddElementMapping("SearchFilterCriteriaEntity", "RenvaTia", "dbo", "SearchFilterCriteria", 6, 0);
			this.AddElementFieldMapping("SearchFilterCriteriaEntity", "FilterCriteriaID", "FilterCriteriaID", false, "bigint", 0, 19, 0, true, "SCOPE_IDENTITY()", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("SearchFilterCriteriaEntity", "Archive", "Archive", false, "image", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// This nullable bigint is the one nullable field of the entity, so a row can be stored
			// with no ParentFilterCriteriaID value.
			this.AddElementFieldMapping("SearchFilterCriteriaEntity", "ParentFilterCriteriaID", "ParentFilterCriteriaID", true, "bigint", 0, 19, 0, false, "", null, typeof(System.Int64), 2);
			this.AddElementFieldMapping("SearchFilterCriteriaEntity", "FilterCriteriaIndex", "FilterCriteriaIndex", false, "int", 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("SearchFilterCriteriaEntity", "Description", "Description", false, "nvarchar", 300, 0, 0, false, "", null, typeof(System.String), 4);
			// The bit column maps to a non-nullable Boolean, so it always needs a value.
			this.AddElementFieldMapping("SearchFilterCriteriaEntity", "Managed", "Managed", false, "bit", 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
		}
	}
}
