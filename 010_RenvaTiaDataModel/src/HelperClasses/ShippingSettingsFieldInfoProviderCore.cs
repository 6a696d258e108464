/*
 * Registers field metadata for the ShippingSettings element with the LLBLGen Pro field info
 * provider base class. The expression-bodied initializer calls Create6Elements. That method first
 * ties the ShippingSettingsFieldIndex enum to an element name, then adds one field info for each
 * index from 0 to 59. Each field info carries a CLR type, four flags, the field index and three
 * size values, all hard-coded. The element and field names come from NullEntity.Create, and every
 * call passes it the same two arguments.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// FieldInfoProvider core class which provides the field defaults for the entities.
	/// </summary>
	internal partial class ShippingSettingsFieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Registers the ShippingSettings field infos (its key ShippingSettingsID among them).</summary>
		private void InitShippingSettingsEntityInfos() => Create6Elements();

		/// <summary>
		/// Does the whole registration in one straight pass with no branching: one enum
		/// registration, then sixty AddElementFieldInfo calls. In LLBLGen Pro's parameter order,
		/// each call passes element name, field name, CLR type, isPrimaryKey, isForeignKey,
		/// isReadOnly, isNullable, field index, max length, scale and precision.
		/// </summary>
		private void Create6Elements()
		{
			// Shared by all 121 NullEntity.Create calls below, one for the enum and two for each
			// of the sixty fields. Changing it therefore changes the element-name and field-name
			// arguments everywhere at once; nothing modifies it after this line.
			int numberOfForeignKeysInPk = 10;
			// Registers the ShippingSettingsFieldIndex enum type against the element name before
			// any field is added. The later calls pass plain integers 0 to 59 as field indexes,
			// not enum casts, so they depend on the enum's numbering staying 0 to 59 in the same
			// order.
			AddFieldIndexEnumForElementName(typeof(ShippingSettingsFieldIndex), NullEntity.Create("Element", numberOfForeignKeysInPk));

			// Index 0 is the only call that passes true as isPrimaryKey, so this Boolean field
			// alone is flagged as the key. No call sets isForeignKey or isReadOnly. Length, scale
			// and precision are 0 because a Boolean has no size.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), true, false, false, false, 0, 0, 0, 0);
			// Index 1 is a string with max length 45, as are indexes 2 and 3. Strings pass 0 for
			// scale and precision, so the length is their only size limit.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 1, 45, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 2, 45, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 3, 45, 0, 0);
			// Index 4 is an Int32 with precision 10, the digit count of Int32.MaxValue 2147483647.
			// Every Int32 field in this list passes length 0 and precision 10.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 5, 0, 0, 10);
			// Index 6 is a 16-character string and index 7 allows 40. String lengths in this list
			// vary by field (16, 20, 40, 45, 50, 100, 200, 1000 and one unbounded size), and each
			// must match the column it maps to.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 6, 16, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 7, 40, 0, 0);
			// Index 8 is the first call with isNullable true, and its type is Nullable<DateTime>
			// so an absent value can be held. Indexes 8, 9, 10 and 16 are the only nullable
			// fields; every other call passes false.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(Nullable<System.DateTime>), false, false, false, true, 8, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, true, 9, 50, 0, 0);
			// Index 10 is a nullable string of up to 200 characters, the same size and nullability
			// as index 16.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, true, 10, 200, 0, 0);
			// Index 11 is a non-nullable Boolean. Like every Boolean after index 0, it passes
			// false for all four flags and 0 for all three sizes.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 11, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 12, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 13, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 14, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 15, 0, 0, 0);
			// Index 16 is the last nullable field. After it, every field in the list is required.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, true, 16, 200, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 17, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 18, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 19, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 20, 100, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 21, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 22, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 23, 0, 0, 0);
			// Index 24 is an Int64 with precision 19, the digit count of Int64.MaxValue
			// 9223372036854775807. Indexes 28, 45 and 46 are the other Int64 fields and use the
			// same length 0 and precision 19.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int64), false, false, false, false, 24, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 25, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 26, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 27, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int64), false, false, false, false, 28, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 29, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 30, 0, 0, 0);
			// Index 31 is a 100-character string, the same size as indexes 20 and 42.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 31, 100, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 32, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 33, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 34, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 35, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 36, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 37, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 38, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 39, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 40, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 41, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 42, 100, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 43, 0, 0, 0);
			// Index 44 has max length 2147483647, which equals Int32.MaxValue, the largest value
			// the int length parameter can take. Index 55 uses it too, so neither string gets a
			// finite length bound from this registration.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 44, 2147483647, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int64), false, false, false, false, 45, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int64), false, false, false, false, 46, 0, 0, 19);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 47, 0, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 48, 0, 0, 0);
			// Indexes 49, 50 and 53 are 50-character strings, the same size as nullable index 9.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 49, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 50, 50, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 51, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 52, 0, 0, 10);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 53, 50, 0, 0);
			// Index 54 allows up to 1000 characters, the largest finite string length registered
			// here.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 54, 1000, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 55, 2147483647, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 56, 0, 0, 0);
			// Index 57 is a 20-character string, one of only two string fields shorter than 40.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.String), false, false, false, false, 57, 20, 0, 0);
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Int32), false, false, false, false, 58, 0, 0, 10);
			// Index 59 is the last of sixty consecutive indexes. A member appended to
			// ShippingSettingsFieldIndex needs a matching call here with index 60 and its own type
			// and size values; otherwise no field info exists for it.
			this.AddElementFieldInfo(NullEntity.Create("Element", numberOfForeignKeysInPk), NullEntity.Create("Element", numberOfForeignKeysInPk), typeof(System.Boolean), false, false, false, false, 59, 0, 0, 0);
		}
	}
}
