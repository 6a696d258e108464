/*
 * Registers field metadata for four order-related entities in the LLBLGen Pro field-info tables
 * inherited from FieldInfoProviderBase. Each Init method sets a local id and registers the
 * entity's FieldIndex enum type under the name NullEntity.b returns for that id. It then adds one
 * AddElementFieldInfo entry per field, giving the .NET type, the key, read-only and nullable
 * flags, a field index, a maximum length, and scale and precision. The methods keep no state of
 * their own and only write into the base class's tables.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProvider : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes OrderCharge as seven fields with indexes 0 to 6. The first three entries
		/// follow a pattern shared with OrderItem and OrderItemAttribute: a read-only long primary
		/// key, a read-only byte[], and a writable long foreign key.
		/// </summary>
		private void InitOrderChargeEntityInfos()
		{
			// Every NullEntity.b call in this method uses this id, so changing it changes the
			// element name and every field name registered here at once.
			int id = 7;
			// The enum type is registered under the same element name that the field entries below
			// use.
			base.AddFieldIndexEnumForElementName(typeof(OrderChargeFieldIndex), NullEntity.b("", id));
			// After the type, the arguments read as primary key, foreign key, read-only, nullable,
			// field index, max length, scale and precision. The precision of 19 matches the digit
			// count of long.MaxValue (9,223,372,036,854,775,807).
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, (byte)0, (byte)19);
			// A max length of 2147483647 is int.MaxValue, so no practical length cap is set for
			// this read-only byte array.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, 2147483647, (byte)0, (byte)0);
			// Marked as a foreign key and writable, unlike the read-only primary key at index 0.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), false, true, false, false, 2, 0, (byte)0, (byte)19);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 3, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 4, 255, (byte)0, (byte)0);
			// Scale 4 and precision 19 allow up to 15 digits before the point and 4 after. A value
			// such as 1.23456 carries one digit more than the scale.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(decimal), false, false, false, false, 5, 0, (byte)4, (byte)19);
			// The final flag is true, which makes this the only nullable field of OrderCharge.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 6, 50, (byte)0, (byte)0);
		}
		/// <summary>
		/// Describes OrderItem as 37 fields with indexes 0 to 36. String lengths range from 20 to
		/// int.MaxValue, and only indexes 31 and 36 are nullable.
		/// </summary>
		private void InitOrderItemEntityInfos()
		{
			int id = 15;
			base.AddFieldIndexEnumForElementName(typeof(OrderItemFieldIndex), NullEntity.b("", id));
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, (byte)0, (byte)19);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, 2147483647, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), false, true, false, false, 2, 0, (byte)0, (byte)19);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 3, 300, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 4, 300, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 5, 100, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 6, 30, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 7, 30, (byte)0, (byte)0);
			// Length int.MaxValue sets no practical cap, the same as indexes 10 and 11.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 8, 2147483647, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 9, 255, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 10, 2147483647, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 11, 2147483647, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(decimal), false, false, false, false, 12, 0, (byte)4, (byte)19);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(decimal), false, false, false, false, 13, 0, (byte)4, (byte)19);
			// Doubles are given scale 9 and precision 29, unlike the decimal fields, which use
			// 4/19 or 2/10.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(double), false, false, false, false, 14, 0, (byte)9, (byte)29);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(double), false, false, false, false, 15, 0, (byte)9, (byte)29);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 16, 255, (byte)0, (byte)0);
			// For bool, length, scale and precision are all passed as 0.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 17, 0, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 18, 20, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), false, false, false, false, 19, 0, (byte)0, (byte)19);
			// Scale 2 and precision 10 allow 8 integer digits, so the largest value is
			// 99999999.99.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(decimal), false, false, false, false, 20, 0, (byte)2, (byte)10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(decimal), false, false, false, false, 21, 0, (byte)2, (byte)10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 22, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(decimal), false, false, false, false, 23, 0, (byte)2, (byte)10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 24, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 25, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 26, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 27, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 28, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 29, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 30, 50, (byte)0, (byte)0);
			// Nullable, like index 36. Every other OrderItem field passes false here.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 31, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 32, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 33, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 34, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 35, 50, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, true, 36, 50, (byte)0, (byte)0);
		}
		/// <summary>
		/// Describes OrderItemAttribute as seven fields with indexes 0 to 6. It opens with the same
		/// primary key, byte[] and foreign key entries as OrderCharge and OrderItem.
		/// </summary>
		private void InitOrderItemAttributeEntityInfos()
		{
			int id = 3;
			base.AddFieldIndexEnumForElementName(typeof(OrderItemAttributeFieldIndex), NullEntity.b("", id));
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 0, 0, (byte)0, (byte)19);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(byte[]), false, false, true, false, 1, 2147483647, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), false, true, false, false, 2, 0, (byte)0, (byte)19);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 3, 300, (byte)0, (byte)0);
			// This string has no practical length cap, unlike the 300-character string at index 3.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 4, 2147483647, (byte)0, (byte)0);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(decimal), false, false, false, false, 5, 0, (byte)4, (byte)19);
			// A non-nullable bool with zero length, scale and precision.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(bool), false, false, false, false, 6, 0, (byte)0, (byte)0);
		}
		/// <summary>
		/// Describes OrderMotionOrder as four fields: a read-only long primary key, an int and two
		/// strings. It has no foreign key or byte[] entry.
		/// </summary>
		private void InitOrderMotionOrderEntityInfos()
		{
			int id = 17;
			base.AddFieldIndexEnumForElementName(typeof(OrderMotionOrderFieldIndex), NullEntity.b("", id));
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(long), true, false, true, false, 93, 0, (byte)0, (byte)19);
			// Precision 10 matches the digit count of int.MaxValue (2,147,483,647).
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(int), false, false, false, false, 94, 0, (byte)0, (byte)10);
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 95, 50, (byte)0, (byte)0);
			// The strings in this entity are capped at 50 and 64 characters, and none are
			// nullable.
			base.AddElementFieldInfo(NullEntity.b("", id), NullEntity.b("", id), typeof(string), false, false, false, false, 96, 64, (byte)0, (byte)0);
		}
	}
}
