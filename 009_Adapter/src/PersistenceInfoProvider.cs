/*
 * Registers the persistence mappings for three elements, one element per private method. Each
 * method first passes the element's names and its field count (7, 10 or 15) to AddElementMapping.
 * It then describes each field with AddElementFieldMapping, numbering the fields from zero up to
 * the count minus one. Every name comes from ThreeDCartOrderCollection.b, called with the method's
 * local key. Each field row gives its nullability, a type code, length, scale, precision, identity
 * flag and sequence name, converter and .NET type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter.Custom;

/// <summary>
/// Persistence info provider holding the element and field mappings.
/// </summary>
internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
{
	/// <summary>Inits the mappings of the element with seven fields.</summary>
	private void InitSevenFieldElementMappings()
	{
		// Every b call in this method reuses this key, while the other two methods use keys 0 and
		// 13.
		int key = 10;
		// The element is registered before its fields, with 7 as its field count to match the
		// indexes 0 to 6 below.
		AddElementMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), 7);
		// Field 0 is the only identity field here. It passes true with a sequence name from b,
		// while every other row passes false and no sequence name.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b("", key), null, typeof(long), 0);
		// Long fields pass precision 19, the digit count of long.MaxValue
		// (9,223,372,036,854,775,807), with no length or scale.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
		// String fields carry a maximum length instead of a precision. This one allows 100
		// characters and the next allows 2048; both use type code 22, while field 6 uses code 12.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 22, 100, 0, 0, false, "", null, typeof(string), 2);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 22, 2048, 0, 0, false, "", null, typeof(string), 3);
		// The DateTime field sets only its type code, and its length, scale and precision all stay
		// zero.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 4, 0, 0, 0, false, "", null, typeof(DateTime), 4);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 5);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 100, 0, 0, false, "", null, typeof(string), 6);
	}

	/// <summary>Inits the mappings of the element with ten fields.</summary>
	private void InitTenFieldElementMappings()
	{
		int key = 0;
		// Ten fields are declared, so indexes 0 to 9 follow. Unlike the other two elements, this
		// one has no identity field: every row passes false and no sequence name.
		AddElementMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), 10);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
		// Bool and Guid fields give only a type code (2 and 14) and leave length, scale and
		// precision at zero.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 2, 0, 0, 0, false, "", null, typeof(bool), 2);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 2, 0, 0, 0, false, "", null, typeof(bool), 3);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 14, 0, 0, 0, false, "", null, typeof(Guid), 4);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 14, 0, 0, 0, false, "", null, typeof(Guid), 5);
		// Fields 6 and 7 are the only nullable fields in this element and in all three methods.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), true, 0, 0, 0, 19, false, "", null, typeof(long), 6);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), true, 0, 0, 0, 19, false, "", null, typeof(long), 7);
		// Int fields use precision 10, the digit count of int.MaxValue (2,147,483,647).
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 8);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 2, 0, 0, 0, false, "", null, typeof(bool), 9);
	}

	/// <summary>Inits the mappings of the element with fifteen fields.</summary>
	private void InitFifteenFieldElementMappings()
	{
		int key = 13;
		// Fifteen fields are declared, matching the indexes 0 to 14 below.
		AddElementMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), 15);
		// As in the seven-field element, index 0 is the identity field, and its sequence name
		// comes from b under this method's key.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b("", key), null, typeof(long), 0);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
		// String lengths in this element range from 10 to 60 characters, and all of its string
		// fields use type code 12.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 10, 0, 0, false, "", null, typeof(string), 2);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 2, 0, 0, 0, false, "", null, typeof(bool), 3);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 60, 0, 0, false, "", null, typeof(string), 4);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 60, 0, 0, false, "", null, typeof(string), 5);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 60, 0, 0, false, "", null, typeof(string), 6);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 50, 0, 0, false, "", null, typeof(string), 7);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 50, 0, 0, false, "", null, typeof(string), 8);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 20, 0, 0, false, "", null, typeof(string), 9);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 12, 50, 0, 0, false, "", null, typeof(string), 10);
		// The last four fields, indexes 11 to 14, are non-nullable ints with precision 10.
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 11);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 12);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 13);
		AddElementFieldMapping(ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), ThreeDCartOrderCollection.b("", key), false, 8, 0, 0, 10, false, "", null, typeof(int), 14);
	}
}
