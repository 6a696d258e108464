/*
 * Registers the field metadata of one entity with the LLBLGen field-info provider. It first binds
 * the entity's field-index enum to an element name, then adds one entry for each of 46 fields.
 * Each entry gives the CLR type, the primary-key, identity, read-only and nullable flags, the
 * field index, the maximum length, the scale and the precision. Element and field names are not
 * written as literals; every name is the result of NullEntity.b called with the same arguments.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProvider.</summary>
	internal partial class FieldInfoProvider : FieldInfoProviderBase
	{
		/// <summary>Inits FedExProfileEntity's FieldInfo objects</summary>
		private void InitFedExProfileEntityInfos()
		{
			// Every name lookup in this method reuses this one id value unchanged, so all element
			// and field names below come from identical calls.
			int id = 5;
			// The enum is registered before any field entry, and the index argument of each entry
			// below refers to a position in that enum.
			this.AddFieldIndexEnumForElementName(typeof(FedExProfileFieldIndex), NullEntity.b("", id));
			// After the type, the arguments are: primary key, identity, read-only, nullable, field
			// index, maximum length, scale and precision. Index 0 is the only entry flagged as
			// primary key and identity, and the only one that is not nullable. A long gets
			// precision 19 because Int64 holds at most 19 decimal digits.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, true, false, false, 0, 0, 0, 19);
			// From here on, every entry is nullable, not a key, not an identity and not read-only.
			// Only the type, the index and the size arguments change between entries.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long?), false, false, false, true, 1, 0, 0, 19);
			// Each int? entry gets precision 10, because Int32 values have at most 10 decimal
			// digits (2147483647). Its length and scale stay 0.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 2, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 3, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 4, 0, 0, 10);
			// Each bool? entry passes 0 for length, scale and precision, since none of these
			// applies to a flag.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 5, 0, 0, 0);
			// String entries carry only a maximum length, here 300, with scale and precision left
			// at 0. Other strings below use lengths from 2 to 120.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 6, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 7, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 8, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 9, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 10, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 11, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 12, 0, 0, 10);
			// At index 13 the string is capped at 12 characters, far below the 300 used by the
			// neighbouring text fields.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 13, 12, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 14, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 15, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 16, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 17, 0, 0, 10);
			// Index 18 allows 100 characters and index 19 allows 120, the longest caps below 300.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 18, 100, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 19, 120, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 20, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 21, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 22, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 23, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 24, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 25, 10, 0, 0);
			// Integer entries keep the same shape throughout: nullable int, precision 10, and no
			// length or scale.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 26, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 27, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 28, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 29, 60, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 30, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 31, 30, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 32, 60, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 33, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 34, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 35, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 36, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 37, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 38, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 39, 24, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int?), false, false, false, true, 40, 0, 0, 10);
			// Indexes 41 and 44 allow only 2 characters, the smallest string length in this
			// method.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 41, 2, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 42, 300, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 43, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 44, 2, 0, 0);
			// This last entry has index 45. The indices run from 0 to 45 with no gaps or repeats,
			// one per line, for 46 fields in total.
			this.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool?), false, false, false, true, 45, 0, 0, 0);
		}
	}
}
