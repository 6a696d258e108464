/*
 * Registers field metadata for several entities with the FieldInfoProviderBase that this partial
 * class derives from, using one private method per entity. Each method first links the entity's
 * field index enum type to an element name. It then adds one field info per field, in order,
 * giving the data type, four flags, a field index, a maximum length, a scale and a precision.
 * Every name is read from NullEntity.GetString with an empty first argument and the method's local
 * id, so all names within one method come from the same call. The methods share no state apart
 * from the base class they write to.
 */
using System;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
internal partial class FieldInfoProviderCore : FieldInfoProviderBase
		{
			/// <summary>Creates a new fieldinfo index for the fields of ChannelAdvisorStore</summary>
			private void InitChannelAdvisorStoreEntityInfos()
			{
				// This id is passed unchanged to every NullEntity.GetString call below, so the
				// enum registration and all eleven field infos here take their names from
				// identical arguments.
				int id = 4;
				base.AddFieldIndexEnumForElementName(typeof(ChannelAdvisorStoreFieldIndex), NullEntity.GetString("", id));
				// In the library's argument order the four flags are primary key, foreign key,
				// read-only and nullable, so this Int64 is the only primary key field here. Its
				// precision of 19 matches the 19 digits of Int64.MaxValue, 9223372036854775807.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), true, false, false, false, 39, 0, (byte)0, (byte)19);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 40, 50, (byte)0, (byte)0);
				// Precision 10 is the digit count of Int32.MaxValue, 2147483647.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int32), false, false, false, false, 41, 0, (byte)0, (byte)10);
				// The maximum length 2147483647 equals Int32.MaxValue, far above the 50, 100, 2
				// and 800 given to the other string fields in this method.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 42, 2147483647, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Boolean), false, false, false, false, 43, 0, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 44, 50, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 45, 100, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 46, 2, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 47, 800, (byte)0, (byte)0);
				// Precision 3 is the digit count of Byte.MaxValue, 255.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Byte), false, false, false, false, 48, 0, (byte)0, (byte)3);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Boolean), false, false, false, false, 49, 0, (byte)0, (byte)0);
			}


			/// <summary>Creates a new fieldinfo index for the fields of ClickCartProOrder</summary>
			private void InitClickCartProOrderEntityInfos()
			{
				int id = 1;
				base.AddFieldIndexEnumForElementName(typeof(ClickCartProOrderFieldIndex), NullEntity.GetString("", id));
				// Unlike the ChannelAdvisorStore key, this key also has the read-only flag set.
				// Its field indexes, 93 and 94, are passed as they stand rather than starting at
				// 0.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), true, false, true, false, 93, 0, (byte)0, (byte)19);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 94, 25, (byte)0, (byte)0);
			}


			/// <summary>Creates a new fieldinfo index for the fields of ClickCartProOrderSearch</summary>
			private void InitClickCartProOrderSearchEntityInfos()
			{
				int id = 15;
				base.AddFieldIndexEnumForElementName(typeof(ClickCartProOrderSearchFieldIndex), NullEntity.GetString("", id));
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
				// This second Int64 carries the foreign key flag but not the primary key flag, so
				// only the first field is a key of this entity.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), false, true, false, false, 1, 0, (byte)0, (byte)19);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 2, 25, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), false, false, false, false, 3, 0, (byte)0, (byte)19);
			}


			/// <summary>Creates a new fieldinfo index for the fields of CommerceInterfaceOrder</summary>
			private void InitCommerceInterfaceOrderEntityInfos()
			{
				int id = 17;
				base.AddFieldIndexEnumForElementName(typeof(CommerceInterfaceOrderFieldIndex), NullEntity.GetString("", id));
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), true, false, true, false, 93, 0, (byte)0, (byte)19);
				// This method has the same two-field layout as the ClickCartProOrder method,
				// differing only in the id and in this string's maximum length of 60 instead of
				// 25.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 94, 60, (byte)0, (byte)0);
			}


			/// <summary>Creates a new fieldinfo index for the fields of CommerceInterfaceOrderSearch</summary>
			private void InitCommerceInterfaceOrderSearchEntityInfos()
			{
				int id = 5;
				base.AddFieldIndexEnumForElementName(typeof(CommerceInterfaceOrderSearchFieldIndex), NullEntity.GetString("", id));
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), false, true, false, false, 1, 0, (byte)0, (byte)19);
				// This method has the same four-field layout as the ClickCartProOrderSearch
				// method, differing only in the id and in this string's maximum length of 60
				// instead of 25.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 2, 60, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), false, false, false, false, 3, 0, (byte)0, (byte)19);
			}


			/// <summary>Creates a new fieldinfo index for the fields of Computer</summary>
			private void InitComputerEntityInfos()
			{
				int id = 6;
				base.AddFieldIndexEnumForElementName(typeof(ComputerFieldIndex), NullEntity.GetString("", id));
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Int64), true, false, true, false, 0, 0, (byte)0, (byte)19);
				// The byte array field is flagged read-only and allows lengths up to
				// Int32.MaxValue. Like the other non-numeric fields, it passes 0 for scale and
				// precision.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, (byte)0, (byte)0);
				// The Guid field passes 0 for maximum length, scale and precision, in the same way
				// as the Boolean fields of ChannelAdvisorStore.
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.Guid), false, false, false, false, 2, 0, (byte)0, (byte)0);
				base.AddElementFieldInfo(NullEntity.GetString("", id), NullEntity.GetString("", id), typeof(System.String), false, false, false, false, 3, 50, (byte)0, (byte)0);
			}
		}
}
