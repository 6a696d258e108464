/*
 * Registers with the LLBLGen Pro base provider how four persisted elements map to their stored
 * form. For each element it first records the element and its field count, then adds one mapping
 * per field. Each field mapping gives nullability, a numeric database type code, maximum length,
 * scale, precision, identity settings, type converter and the .NET type the field carries. The
 * work is split across four private Init methods, one element each, and the base class holds every
 * registered mapping. Within each method the element mapping comes first and its field mappings
 * follow in ascending field index, so the declared count matches the entries after it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter.Custom;

namespace RenvaTia.Data.Adapter.DatabaseSpecific
{
    /// <summary>
    /// This class provides the persistence information of the persistent elements in this model.
    /// </summary>
	internal partial class PersistenceInfoProviderBase : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
        /// <summary>
        /// Method which initializes the hierarchy element instances in this persistence info provider - Part 1.
        /// </summary>
        private void Init_0_Elements() 
        {
#pragma warning disable 618
            base.AddElementMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, 17);
            // After the three names, the arguments are: nullable flag (false for every field in
            // this file), type code, maximum length, scale, precision, identity flag, sequence
            // name, type converter, .NET type and field index. Field 0 here is an Int64 with
            // precision 19, the digit count of long.MaxValue. It is not an identity field, so the
            // sequence name is empty, unlike the first field of the other three elements.
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
            // String fields carry their limit in the maximum-length argument (30 here, 50, 75, 150
            // or 300 below), with scale and precision left at 0. Changing a column width means
            // changing only that number, and the type code and index stay as they are.
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 30, 0, 0, false, "", null, typeof(System.String), 1);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 50, 0, 0, false, "", null, typeof(System.String), 2);
            // Int32 field with precision 10, the digit count of int.MaxValue (2147483647); length
            // and scale stay 0, as for the Int64 fields.
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 300, 0, 0, false, "", null, typeof(System.String), 4);
            // Here the maximum length is int.MaxValue instead of a fixed width. This string also
            // uses type code 18, while the bounded strings of this element use 22.
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 18, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 5);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 300, 0, 0, false, "", null, typeof(System.String), 6);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 300, 0, 0, false, "", null, typeof(System.String), 7);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 300, 0, 0, false, "", null, typeof(System.String), 8);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 300, 0, 0, false, "", null, typeof(System.String), 9);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 300, 0, 0, false, "", null, typeof(System.String), 10);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 50, 0, 0, false, "", null, typeof(System.String), 11);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 300, 0, 0, false, "", null, typeof(System.String), 12);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 75, 0, 0, false, "", null, typeof(System.String), 13);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 30, 0, 0, false, "", null, typeof(System.String), 14);
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 22, 150, 0, 0, false, "", null, typeof(System.String), 15);
            // The last field, index 16, is a Boolean with no length, scale or precision. Because
            // indices are positional, a field appended here would take index 17, and the count of
            // 17 passed to AddElementMapping would have to become 18 to stay in step.
            base.AddElementFieldMapping(ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, ThreeDCartOrderFields.ThreeDCartOrderHierarchyTypeName, false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
        }

        /// <summary>
        /// Method which initializes the hierarchy element instances in this persistence info provider - Part 2.
        /// </summary>
        private void Init_1_Elements() 
        {
#pragma warning disable 618
            // Second element, declared with 5 fields, matching the indices 0 to 4 below.
            base.AddElementMapping(OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, 5);
            // Unlike the first element, field 0 here is flagged as an identity field and passes
            // the element's hierarchy name as its sequence name. The rest of its settings (Int64,
            // precision 19, no length) match the key of the first element.
            base.AddElementFieldMapping(OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, false, 0, 0, 0, 19, true, OrderFields.OrderHierarchyTypeName, null, typeof(System.Int64), 0);
            // Two byte-array fields follow. This one has maximum length int.MaxValue and type code
            // 21, while field 2 is capped at 32 bytes with type code 1.
            base.AddElementFieldMapping(OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, false, 21, int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
            base.AddElementFieldMapping(OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, false, 1, 32, 0, 0, false, "", null, typeof(System.Byte[]), 2);
            base.AddElementFieldMapping(OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
            // A string of length 30 with type code 12, a different code from the one used by the
            // strings of the first element, so the code must be kept per field rather than per
            // .NET type.
            base.AddElementFieldMapping(OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, OrderFields.OrderHierarchyTypeName, false, 12, 30, 0, 0, false, "", null, typeof(System.String), 4);
        }

        /// <summary>
        /// Method which initializes the hierarchy element instances in this persistence info provider - Part 3.
        /// </summary>
        private void Init_2_Elements() 
        {
#pragma warning disable 618
            // Third element, declared with 4 fields: an identity Int64 at index 0, two Int32
            // fields at 1 and 3, and a DateTime at 2.
            base.AddElementMapping(OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, 4);
            base.AddElementFieldMapping(OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, false, 0, 0, 0, 19, true, OrderItemFields.OrderItemHierarchyTypeName, null, typeof(System.Int64), 0);
            base.AddElementFieldMapping(OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
            // DateTime fields have length, scale and precision all 0, so the type code (4) alone
            // describes them. The same settings appear for fields 1 and 2 of the last element.
            base.AddElementFieldMapping(OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 2);
            base.AddElementFieldMapping(OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, OrderItemFields.OrderItemHierarchyTypeName, false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
        }

        /// <summary>
        /// Method which initializes the hierarchy element instances in this persistence info provider - Part 4.
        /// </summary>
        private void Init_3_Elements() 
        {
#pragma warning disable 618
            // Fourth element, declared with 6 fields, indices 0 to 5; field 0 is again an identity
            // Int64 named after the element's hierarchy name.
            base.AddElementMapping(CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, 6);
            base.AddElementFieldMapping(CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, false, 0, 0, 0, 19, true, CustomerFields.CustomerHierarchyTypeName, null, typeof(System.Int64), 0);
            base.AddElementFieldMapping(CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 1);
            base.AddElementFieldMapping(CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 2);
            // Fields 3 to 5 are plain Int64 values with precision 19 and the identity flag false,
            // so only field 0 of this element is marked as identity.
            base.AddElementFieldMapping(CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 3);
            base.AddElementFieldMapping(CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 4);
            base.AddElementFieldMapping(CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, CustomerFields.CustomerHierarchyTypeName, false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 5);
        }
    }
}
