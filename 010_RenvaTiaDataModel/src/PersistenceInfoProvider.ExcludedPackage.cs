/*
 * Registers how ExcludedPackageEntity is persisted to the ExcludedPackage target: InitClassMembers
 * adds one element mapping and then one field mapping per entity field, each with its .NET type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// PersistenceInfoProvider instance for the typed set. Used by the DataAccessAdapter instance to persist entities which are in this
	/// typed set or a derivative. </summary>
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		#region Class Member Declarations
		#endregion
		
		#region InitClass members
		private void InitClassMembers()
		{
			// Each field mapping passes the current value and then increments it, so the five
			// mappings get indexes 0 to 4 in call order; reordering these calls changes which
			// index each field has.
			int definitionFieldIndex = 0;
			AddElementMapping(   "ExcludedPackageEntity", "Edi", @"ExcludedPackage", @"Edi", 5, 0);
			// Only this first field is mapped with the true flag and the name ExcludedPackageID.
			AddElementFieldMapping( "ExcludedPackageEntity", "Edi", @"ExcludedPackage", false, @"Edi", 0, 19, 0, true, "ExcludedPackageID", null, typeof(System.Int64), definitionFieldIndex++);
			AddElementFieldMapping( "ExcludedPackageEntity", "Edi", @"ExcludedPackage", false, @"Edi", 0, 19, 0, false, "", null, typeof(System.Int64), definitionFieldIndex++);
			AddElementFieldMapping( "ExcludedPackageEntity", "Edi", @"ExcludedPackage", false, @"Edi", 3, 0, 0, false, "", null, typeof(System.String), definitionFieldIndex++);
			AddElementFieldMapping( "ExcludedPackageEntity", "Edi", @"ExcludedPackage", false, @"Edi", 0, 10, 0, false, "", null, typeof(System.Int32), definitionFieldIndex++);
			AddElementFieldMapping( "ExcludedPackageEntity", "Edi", @"ExcludedPackage", false, @"Edi", 0, 19, 4, false, "", null, typeof(System.Decimal), definitionFieldIndex++);

		}
		#endregion

	}
}
