/*
 * Two private methods describe how elements 11 and 18 map onto storage. Each registers one element
 * mapping and then one field mapping per field, through the helpers inherited from the LLBLGen
 * persistence base class. Every name passed in comes from NullEntity.GetString, keyed by the
 * method's element id constant. Each field call carries the column's nullability, maximum length,
 * precision, scale, identity flag with its sequence name, the .NET type and the field's index
 * within the element. The element mapping is added first, and the field count it declares matches
 * the indexes that follow.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Registers the element and field mappings used by the persistence layer.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Inits the mappings of the element with 22 fields.</summary>
		private void InitElement11Mappings()
		{
			// Every name lookup below passes this id, so changing it changes all names looked up
			// for this element.
			const int elementId = 11;
			// Declares 22 fields, matching field indexes 0 through 21 below, so adding or removing
			// a field mapping means updating this count.
			this.AddElementMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), 22, 0);
			// Field 0 is the only identity field of this element. It is non-nullable and is the
			// one call that looks up a sequence name instead of passing an empty string. Precision
			// 19 is the digit count of the largest Int64 value.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 0, 19, 0, true, NullEntity.GetString("", elementId), null, typeof(Int64), 0);
			// This non-nullable Int64 is not flagged as identity, so no value is generated for it
			// through a sequence.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 0, 19, 0, false, "", null, typeof(Int64), 1);
			// Length, precision and scale stay zero for types such as DateTime, Boolean and Guid,
			// whose size is fixed by the type.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 0, 0, 0, false, "", null, typeof(DateTime), 2);
			// For strings the sixth argument is the maximum length, here 300 characters, while
			// precision and scale stay zero.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 300, 0, 0, false, "", null, typeof(String), 3);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 0, 0, 0, false, "", null, typeof(Boolean), 4);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 30, 0, 0, false, "", null, typeof(String), 5);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 255, 0, 0, false, "", null, typeof(String), 6);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 30, 0, 0, false, "", null, typeof(String), 7);
			// Precision 29 with scale 9 allows 20 digits before the decimal point and 9 after it.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 29, 9, false, "", null, typeof(Decimal), 8);
			// Precision 10 with scale 2 allows up to 8 integer digits, so 12345678.99 fits but
			// 123456789.00 does not.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 10, 2, false, "", null, typeof(Decimal), 9);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 10, 2, false, "", null, typeof(Decimal), 10);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 10, 2, false, "", null, typeof(Decimal), 11);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 500, 0, 0, false, "", null, typeof(String), 12);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 255, 0, 0, false, "", null, typeof(String), 13);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 20, 0, 0, false, "", null, typeof(String), 14);
			// Precision 19 with scale 4 leaves room for 15 integer digits.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 19, 4, false, "", null, typeof(Decimal), 15);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 50, 0, 0, false, "", null, typeof(String), 16);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 300, 0, 0, false, "", null, typeof(String), 17);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 30, 0, 0, false, "", null, typeof(String), 18);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 0, 0, false, "", null, typeof(Guid), 19);
			// Int32 uses precision 10, the digit count of its largest value.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 10, 0, false, "", null, typeof(Int32), 20);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), true, NullEntity.GetString("", elementId), 0, 19, 0, false, "", null, typeof(Int64), 21);
		}

		/// <summary>Inits the mappings of the element with 5 fields.</summary>
		private void InitElement18Mappings()
		{
			// Same lookup scheme as element 11, here keyed by 18.
			const int elementId = 18;
			// Declares 5 fields, matching field indexes 0 through 4 below.
			this.AddElementMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), 5, 0);
			// As in element 11, field 0 is the non-nullable identity field with a looked-up
			// sequence name.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 0, 19, 0, true, NullEntity.GetString("", elementId), null, typeof(Int64), 0);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 0, 19, 0, false, "", null, typeof(Int64), 1);
			// Element 11's string fields are all nullable, but both string fields here are
			// non-nullable, with maximum lengths of 50 and 300.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 50, 0, 0, false, "", null, typeof(String), 2);
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 300, 0, 0, false, "", null, typeof(String), 3);
			// This non-nullable Boolean takes index 4, the last index that the declared count of 5
			// allows.
			this.AddElementFieldMapping(NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), NullEntity.GetString("", elementId), false, NullEntity.GetString("", elementId), 0, 0, 0, false, "", null, typeof(Boolean), 4);
		}
	}
}
