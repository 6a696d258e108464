/*
 * Registers database persistence metadata for four elements with the LLBLGen Pro runtime through
 * the base class's AddElementMapping and AddElementFieldMapping calls. Each private Init method
 * first maps one element with its field count, then adds one mapping per field. A field mapping
 * gives its name, a flag, its length, precision and scale, an identity flag with sequence name, a
 * .NET type and an index. The indices run from 0 up to one less than the count given to the
 * element mapping.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Persistence info provider which registers the element and field mappings of the entities with their database tables and columns.</summary>
	internal partial class ElementPersistenceInfoProvider : PersistenceInfoProviderBase
	{
		#region PersistenceInfo initialization code
		/// <summary>Initializes the PersistenceInfo object for the ServiceConfiguration element.</summary>
		private void InitServiceConfigurationElementPersistenceInfo()
		{
			// The count 11 matches the eleven field mappings below, indexed 0 to 10; adding a
			// field means raising this count and using the next free index.
			AddElementMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, NullEntityType.CatalogName, 11, 0);
			// The true flag and the sequence-name argument mark this key as identity-generated,
			// while non-key fields pass false and an empty string. Precision 19 is the digit count
			// of Int64.MaxValue (9223372036854775807).
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "ServiceConfigurationID", 0, 19, 0, true, NullEntityType.Name, null, typeof(System.Int64), 0);
			// Length 2147483647 is int.MaxValue and is used for unbounded binary and text columns.
			// Numeric fields pass length 0 and give a precision instead.
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "ConfigurationData", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "UpdatedBy", 0, 19, 0, false, "", null, typeof(System.Int64), 2);
			// Precision 5 is the digit count of Int16.MaxValue (32767). Version is an Int32 with
			// precision 10 in ServiceStatus and a 50-character string in StoreType, so the same
			// field name maps differently per element.
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "Version", 0, 5, 0, false, "", null, typeof(System.Int16), 3);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "Description", 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "Notes", 2147483647, 0, 0, false, "", null, typeof(System.String), 5);
			// Unlike ConfigurationData, this byte-array field has a fixed maximum length of 150
			// rather than int.MaxValue.
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "UpdateHash", 150, 0, 0, false, "", null, typeof(System.Byte[]), 6);
			// Precision 10 is the digit count of Int32.MaxValue (2147483647), and it is used for
			// each Int32 field here.
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "CurrentOnlineVersionNumber", 0, 10, 0, false, "", null, typeof(System.Int32), 7);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "NewOnlineVersionNumber", 0, 10, 0, false, "", null, typeof(System.Int32), 8);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "DownloadedVersionNumber", 0, 10, 0, false, "", null, typeof(System.Int32), 9);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "FilesUpdateError", 2147483647, 0, 0, false, "", null, typeof(System.String), 10);
		}
		
		/// <summary>Initializes the PersistenceInfo object for the ServiceStore element.</summary>
		private void InitServiceStoreElementPersistenceInfo()
		{
			// The count 2 matches the two field mappings below. Neither of them passes the
			// identity flag, unlike the keys of the other three elements.
			AddElementMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, NullEntityType.CatalogName, 2, 2);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "ServiceConfigurationID", 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "StoreID", 0, 19, 0, false, "", null, typeof(System.Int64), 1);
		}
		
		/// <summary>Initializes the PersistenceInfo object for the ServiceStatus element.</summary>
		private void InitServiceStatusElementPersistenceInfo()
		{
			// Five field mappings follow, indexed 0 to 4.
			AddElementMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, NullEntityType.CatalogName, 5, 0);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "ServiceStatusID", 0, 19, 0, true, NullEntityType.Name, null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "ConfigurationData", 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// The fourth argument is true here, whereas the UpdatedBy mapping of
			// ServiceConfiguration passes false.
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, true, "UpdatedBy", 0, 19, 0, false, "", null, typeof(System.Int64), 2);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "ParentServiceID", 0, 19, 0, false, "", null, typeof(System.Int64), 3);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "Version", 0, 10, 0, false, "", null, typeof(System.Int32), 4);
		}
		
		/// <summary>Initializes the PersistenceInfo object for the StoreType element.</summary>
		private void InitStoreTypeElementPersistenceInfo()
		{
			// Nine field mappings follow, indexed 0 to 8.
			AddElementMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, NullEntityType.CatalogName, 9, 0);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "StoreTypeCode", 0, 19, 0, true, NullEntityType.Name, null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "TypeName", 100, 0, 0, false, "", null, typeof(System.String), 1);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "Version", 50, 0, 0, false, "", null, typeof(System.String), 2);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "DownloadUrl", 200, 0, 0, false, "", null, typeof(System.String), 3);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "CreatedBy", 0, 10, 0, false, "", null, typeof(System.Int32), 4);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "UpdatedBy", 0, 10, 0, false, "", null, typeof(System.Int32), 5);
			// Boolean fields pass 0 for length, precision and scale.
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "IsOnline", 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			// As with UpdatedBy in ServiceStatus, only this field of the element passes true as
			// the fourth argument.
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, true, "DomainID", 0, 19, 0, false, "", null, typeof(System.Int64), 7);
			AddElementFieldMapping(NullEntityType.Name, NullEntityType.Namespace, NullEntityType.SchemaName, false, "IsActive", 0, 0, 0, false, "", null, typeof(System.Boolean), 8);
		}
		#endregion
	}
}
