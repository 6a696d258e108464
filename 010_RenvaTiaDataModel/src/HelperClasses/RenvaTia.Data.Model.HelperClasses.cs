/*
 * Registers, with the LLBLGen field-info base class, the field metadata for two entities. Each
 * method first ties a field-index enum to an element name. It then adds one field description per
 * index, in ascending order: 0 to 26 in the first method and 0 to 4 in the second. Every name
 * argument comes from the same call with a fixed per-method integer, so the entries differ only in
 * data type, flags, index, length, scale and precision.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses {

	/// <summary>Provides the field info of the entities</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits FedExAccountEntity's FieldInfo objects</summary>
		private void InitFedExAccountEntityInfos()
		{
			// This value is the second argument of every name call in this method, so editing it
			// affects all of them together.
			int id = 6;
			// The enum is registered under the element name; the entries below use the indexes 0
			// to 26 in order, one per call.
			base.AddFieldIndexEnumForElementName(typeof(FedExAccountFieldIndex), NullEntity.b("", id));
			// After the type, the arguments are primary key, foreign key, read-only, nullable,
			// field index, maximum length, scale and precision. This entry is the only primary key
			// here, is read-only, and uses precision 19, the digit count of the largest long.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// A read-only byte array whose maximum length is int.MaxValue, which leaves its size
			// effectively unbounded.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, int.MaxValue, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 2, 50, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 3, 12, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 4, 10, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 5, 50, 0, 0);
			// Strings given int.MaxValue as their length, here and at indexes 20 and 21, have no
			// practical length cap, unlike the 10 to 100 limits above.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 6, int.MaxValue, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 7, 30, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 8, 30, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 9, 30, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 10, 35, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 11, 60, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 12, 60, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 13, 50, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 14, 50, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 15, 20, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 16, 50, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 17, 25, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 18, 100, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 19, 50, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 20, int.MaxValue, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 21, int.MaxValue, 0, 0);
			// Indexes 22 to 24 are the only entries in this method flagged nullable, which matches
			// the int? and Guid? types; precision 10 is the digit count of the largest int.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 22, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(Guid?), false, false, false, true, 23, 0, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 24, 50, 0, 0);
			// The last two entries are non-nullable ints, so callers must supply a value for both.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int), false, false, false, false, 25, 0, 0, 10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int), false, false, false, false, 26, 0, 0, 10);
		}

		/// <summary>Inits FedExEndOfDayCloseEntity's FieldInfo objects</summary>
		private void InitFedExEndOfDayCloseEntityInfos()
		{
			// A different integer from the first method, used by every name call for this entity.
			int id = 9;
			base.AddFieldIndexEnumForElementName(typeof(FedExEndOfDayCloseFieldIndex), NullEntity.b("", id));
			// As in the first method, index 0 is the read-only long primary key with precision 19.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, 0, 19);
			// A second long that is neither key nor read-only and so stays writable.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), false, false, false, false, 1, 0, 0, 19);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 2, 50, 0, 0);
			// The DateTime and bool entries take zero for length, scale and precision.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(DateTime), false, false, false, false, 3, 0, 0, 0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 4, 0, 0, 0);
		}
	}

}
