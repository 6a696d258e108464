/*
 * Registers persistence mappings for three elements, ids 8, 10 and 17, with the LLBLGen Pro base
 * provider. Each method first calls AddElementMapping with the element's field count. It then
 * makes one AddElementFieldMapping call per field, with field indexes running from zero up to one
 * less than that count. Every name argument is built by NullEntity.GetTypeCode from an empty
 * string and the element id. The methods keep no state of their own and write only through the
 * base class's Add methods.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>Adds the mappings of element 8 and its 4 fields.</summary>
		private void InitElementMappings8()
		{
			// The id feeds every GetTypeCode call in this method, so changing it here changes all
			// the names registered for this element.
			int elementId = 8;
			// The 4 is the field count and must agree with the four field calls below, whose
			// indexes are 0 to 3.
			AddElementMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), 4, 0);
			// Field 0 is the identity field: its true flag marks it, and the argument after that
			// flag names its sequence. Later fields pass false and an empty sequence name.
			// Precision 19 is the digit count of Int64.MaxValue, 9223372036854775807.
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 19, 0, true, NullEntity.GetTypeCode("", elementId), null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			// Int32 fields pass precision 10, the digit count of 2147483647.
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 10, 0, false, "", null, typeof(System.Int32), 3);
		}

		/// <summary>Adds the mappings of element 10 and its 8 fields.</summary>
		private void InitElementMappings10()
		{
			int elementId = 10;
			// Eight fields are declared, matching indexes 0 through 7 below; adding or removing a
			// field means updating this count too.
			AddElementMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), 8, 0);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 19, 0, true, NullEntity.GetTypeCode("", elementId), null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 10, 0, false, "", null, typeof(System.Int32), 3);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 10, 0, false, "", null, typeof(System.Int32), 4);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 10, 0, false, "", null, typeof(System.Int32), 5);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 10, 0, false, "", null, typeof(System.Int32), 6);
			// The string field passes a max length of 3 with zero precision, so it is sized by
			// length rather than by digits.
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 3, 0, 0, false, "", null, typeof(System.String), 7);
		}

		/// <summary>Adds the mappings of element 17 and its 3 fields.</summary>
		private void InitElementMappings17()
		{
			int elementId = 17;
			// Three fields, indexes 0 to 2, again with the identity field first.
			AddElementMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), 3, 0);
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 19, 0, true, NullEntity.GetTypeCode("", elementId), null, typeof(System.Int64), 0);
			// The DateTime field passes 7 as its precision, with zero length and scale.
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), 0, 7, 0, false, "", null, typeof(System.DateTime), 1);
			// The byte array field passes int.MaxValue as its max length, the largest length an
			// int argument can carry.
			AddElementFieldMapping(NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), NullEntity.GetTypeCode("", elementId), false, NullEntity.GetTypeCode("", elementId), int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 2);
		}
	}
}
