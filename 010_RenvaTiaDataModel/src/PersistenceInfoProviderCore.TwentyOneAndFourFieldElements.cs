/*
 * Registers persistence mappings for two elements with the LLBLGen Pro persistence info provider
 * base: one element has twenty-one fields and the other has four. Each method first registers its
 * element through AddElementMapping. It then describes each field in index order through
 * AddElementFieldMapping, giving nullability, maximum length, precision, scale, identity flag,
 * sequence argument, type converter, .NET type and field index. Every name argument comes from
 * NullEntity.b called with the method's local id. So the two methods differ only in their ids,
 * their field counts and the shapes of their fields. Both are private members of this partial
 * class, return nothing and act only through calls on the base class.
 */
using System;
using System.Transactions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using SD.LLBLGen.Pro.QuerySpec.PredicateExpressionSupport;
using SD.LLBLGen.Pro.DQE.SqlServer;
namespace RenvaTia.Data.Model
{
	#pragma warning disable
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Builds the mapping for the twenty-one-field element: one element registration followed
		/// by twenty-one field mappings whose trailing indexes run from 0 through 20 without gaps.
		/// </summary>
		private void InitTwentyOneFieldElementMappings()
		{
			// Every NullEntity.b call in this method receives this same id, so changing it changes
			// every name argument below at once rather than a single one.
			int id = 6;
			#region Field and FieldLength information
			// The 21 passed here matches the number of AddElementFieldMapping calls that follow.
			// Adding or removing a field means updating this count and keeping the field indexes
			// contiguous from 0.
			base.AddElementMapping(
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 
				21, 0);
			// Field 0 is the only identity field in this element: not nullable, precision 19,
			// scale 0 and identity set. Unlike every other field, it passes a NullEntity.b value
			// as its sequence argument instead of an empty string.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 0);
			// Field 1 is typed byte[] and uses int.MaxValue as its maximum length with zero
			// precision, the same length value that string fields 8 to 10 use.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				int.MaxValue, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(byte[]), 1);
			// Fields 2, 3 and 4 are the first nullable fields. Numeric fields leave the length at
			// 0 and carry their size in the precision argument instead.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 2);
			// The int precision of 10 matches the digit count of int.MaxValue, 2147483647.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)10, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(int), 3);
			// Field 4 is a nullable long like field 2. Its precision of 19 matches the digit count
			// of long.MaxValue, 9223372036854775807.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 4);
			// Fields 5 and 6 repeat the long and int shapes of fields 4 and 3, but with
			// nullability turned off.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 5);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)10, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(int), 6);
			// String fields carry their limit in the length argument and leave precision at 0: 200
			// for field 7, int.MaxValue for fields 8 to 10, 300 for fields 11 and 20, and 20 for
			// field 14.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				200, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(string), 7);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				int.MaxValue, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(string), 8);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				int.MaxValue, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(string), 9);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				int.MaxValue, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(string), 10);
			// Field 11 caps its string at 300, the same limit as field 20.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				300, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(string), 11);
			// Field 12 is the last nullable long; field 13 below has the same shape with
			// nullability off.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 12);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 13);
			// Field 14 is the only nullable string in this element, with a maximum length of 20.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				20, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(string), 14);
			// DateTime fields 15 to 17 pass zero for length, precision and scale. Of the three,
			// only field 17 is nullable.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(System.DateTime), 15);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(System.DateTime), 16);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(System.DateTime), 17);
			// Fields 18 and 19 are non-nullable ints with precision 10 and no identity.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)10, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(int), 18);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)10, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(int), 19);
			// Field 20 carries the last index, 20, which is one below the count of 21 given to
			// AddElementMapping. A new field would take index 21, and the count would rise to 22.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				300, (byte)0, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(string), 20);
			#endregion
		}

		/// <summary>
		/// Builds the mapping for the four-field element in the same pattern: one element
		/// registration, then four field mappings indexed 0 to 3, none of them nullable.
		/// </summary>
		private void InitFourFieldElementMappings()
		{
			// This id differs from the one in the twenty-one-field method, so each NullEntity.b
			// call here is made with 9 rather than 6.
			int id = 9;
			#region Field and FieldLength information
			// The count of 4 matches the four field mappings below; it must change together with
			// them if a field is added or removed.
			base.AddElementMapping(
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), 
				4, 0);
			// As in the larger element, field 0 is a non-nullable long identity with precision 19.
			// It is the only field here that passes a NullEntity.b value as its sequence argument.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 0);
			// Fields 1 and 2 are plain non-nullable longs with precision 19, no identity and an
			// empty sequence argument.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 1);
			// Field 3 is a non-nullable int with precision 10. It closes the index range at 3, one
			// below the count of 4.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)19, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(long), 2);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", id),
				0, (byte)10, (byte)0, false, "", ((System.ComponentModel.TypeConverter)(null))
				, typeof(int), 3);
			#endregion
		}
	}
}
#pragma warning restore
