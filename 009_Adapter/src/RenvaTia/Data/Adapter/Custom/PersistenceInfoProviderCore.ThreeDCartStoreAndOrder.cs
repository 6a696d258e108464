/*
 * Registers mapping data for two elements with the LLBLGen persistence-info base class, one with
 * eleven fields and one with four. Each builder first declares an element and its field count,
 * then adds one field mapping per index in ascending order. The count passed to the element
 * mapping and the number of field mappings that follow must agree.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
	/// <summary>
	/// PersistenceInfoProvider for the Core, contains all persistence information like PK/FK's internal, etc.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Builds the PersistenceInfo object containing the mappings of an element with 11 fields.
		/// </summary>
		private void Build3DCartStorePersistenceInfo()
		{
			// The count of 11 matches the field mappings below, whose final arguments run from 0
			// through 10.
			base.AddElementMapping("", "", "", "", 11);
			// Field 0 is the only field of this element that passes true as the ninth argument.
			base.AddElementFieldMapping("", "", "", false, 0, 0, 0, 19, true, "", null, typeof(Int64), 0);
			base.AddElementFieldMapping("", "", "", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			base.AddElementFieldMapping("", "", "", false, 12, 50, 0, 0, false, "", null, typeof(String), 2);
			base.AddElementFieldMapping("", "", "", false, 8, 0, 0, 10, false, "", null, typeof(Int32), 3);
			base.AddElementFieldMapping("", "", "", false, 2, 0, 0, 0, false, "", null, typeof(Boolean), 4);
			// From field 5 onward the fourth argument is true, while fields 0 to 4 pass false.
			base.AddElementFieldMapping("", "", "", true, 0, 0, 0, 19, false, "", null, typeof(Int64), 5);
			base.AddElementFieldMapping("", "", "", true, 2, 0, 0, 0, false, "", null, typeof(Boolean), 6);
			base.AddElementFieldMapping("", "", "", true, 8, 0, 0, 10, false, "", null, typeof(Int32), 7);
			base.AddElementFieldMapping("", "", "", true, 9, 0, 4, 19, false, "", null, typeof(Decimal), 8);
			base.AddElementFieldMapping("", "", "", true, 2, 0, 0, 0, false, "", null, typeof(Boolean), 9);
			base.AddElementFieldMapping("", "", "", true, 8, 0, 0, 10, false, "", null, typeof(Int32), 10);
		}

		/// <summary>
		/// Builds the PersistenceInfo object containing the mappings for the ThreeDCartOrder element.
		/// </summary>
		private void Build3DCartOrderPersistenceInfo()
		{
			// This element declares four fields, indexed 0 to 3 below; its fields 0, 1 and 3 use
			// the same arguments as the store element's fields 0, 1 and 3.
			base.AddElementMapping("", "", "", "", 4);
			base.AddElementFieldMapping("", "", "", false, 0, 0, 0, 19, true, "", null, typeof(Int64), 0);
			base.AddElementFieldMapping("", "", "", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// This Int64 field passes false as the ninth argument, unlike field 0.
			base.AddElementFieldMapping("", "", "", false, 0, 0, 0, 19, false, "", null, typeof(Int64), 2);
			base.AddElementFieldMapping("", "", "", false, 8, 0, 0, 10, false, "", null, typeof(Int32), 3);
		}
	}
}
