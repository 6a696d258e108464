/*
 * Registers, for four elements, how each field maps onto a stored column: its type name,
 * nullability, length, precision, scale, identity flag and .NET value type. Every Init method
 * follows the same order. It first declares the element with its field count through
 * AddElementMapping, then adds one AddElementFieldMapping per field, with indexes running upward
 * from zero. The methods keep no state of their own; each writes into the mapping tables held by
 * PersistenceInfoProviderBase, so the declared count must equal the highest field index plus one.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Contains the mapping information between entity fields and the database columns they are persisted to.
    /// </summary>
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Registers the field mappings of the SelfServicing element.
        /// </summary>
        private void InitSelfServicingEntityMappings()
        {
            // The 5 matches the five field mappings below, indexed 0 to 4, so adding or removing a
            // field means changing this count as well.
            AddElementMapping("SelfServicing", "MappedByType", "MappedByType", "SelfServicing", 5, 0);
            // Only the first field of each element is flagged as an identity, and its sequence
            // name repeats the field name; every other field passes false with an empty sequence
            // name.
            AddElementFieldMapping("SelfServicing", @"OrderID", @"SelfServicing_", false, "SINT", 0,19, 0, true, @"OrderID", null, typeof(System.Int64), 0);
            AddElementFieldMapping("SelfServicing", @"RequestedShipping", @"SelfServicing_", false, "SINT", 0,19, 0, false, "", null, typeof(System.Int64), 1);
            AddElementFieldMapping("SelfServicing", @"ManualOrderID", @"SelfServicing_", false, "SINT", 0,19, 0, false, "", null, typeof(System.Int64), 2);
            // For this string field, 350 is the maximum length and precision stays 0.
            AddElementFieldMapping("SelfServicing", @"ManualStoreID", @"SelfServicing_", false, "SINT", 350,0, 0, false, "", null, typeof(System.String), 3);
            // Precision follows digit count: Int64 reaches 9,223,372,036,854,775,807, nineteen
            // digits, while Int32 tops out at 2,147,483,647, ten digits, hence 19 for SINT and 10
            // for Int.
            AddElementFieldMapping("SelfServicing", @"ManualCustomerID", @"SelfServicing_", false, "Int", 0,10, 0, false, "", null, typeof(System.Int32), 4);
        }

        /// <summary>
        /// Registers the field mappings of the OnlineUpdate element.
        /// </summary>
        private void InitOnlineUpdateEntityMappings()
        {
            // A count of 4 covers the field indexes 0 through 3.
            AddElementMapping("OnlineUpdate", "MappedByType", "MappedByType", "OnlineUpdate", 4, 0);
            AddElementFieldMapping("OnlineUpdate", @"OnlineUpdateSequenceID", @"OnlineUpdate_", false, "SINT", 0,19, 0, true, @"OnlineUpdateSequenceID", null, typeof(System.Int64), 0);
            // Passing int.MaxValue as the maximum length leaves this binary column without a
            // practical size bound.
            AddElementFieldMapping("OnlineUpdate", @"TrackingSequence", @"OnlineUpdate_", false, "Image", int.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
            // UpdateSequenceID is the only field of this element declared nullable.
            AddElementFieldMapping("OnlineUpdate", @"UpdateSequenceID", @"OnlineUpdate_", true, "SINT", 0,19, 0, false, "", null, typeof(System.Int64), 2);
            AddElementFieldMapping("OnlineUpdate", @"OrderStoreTypeCode", @"OnlineUpdate_", false, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), 3);
        }

        /// <summary>
        /// Registers the field mappings of the OrderFilterContent element.
        /// </summary>
        private void InitOrderFilterContentEntityMappings()
        {
            // Nine fields follow, indexed 0 through 8, matching the count of 9.
            AddElementMapping("OrderFilterContent", "MappedByType", "MappedByType", "OrderFilterContent", 9, 0);
            AddElementFieldMapping("OrderFilterContent", @"OrderID", @"OrderFilterContent_", false, "SINT", 0,19, 0, true, @"OrderID", null, typeof(System.Int64), 0);
            AddElementFieldMapping("OrderFilterContent", @"InvoiceNeedsDelivery", @"OrderFilterContent_", false, "Bit", 0,19, 0, false, "", null, typeof(System.Int64), 1);
            // ItemWeight is the only nullable field of this element.
            AddElementFieldMapping("OrderFilterContent", @"ItemWeight", @"OrderFilterContent_", true, "SINT", 0,19, 0, false, "", null, typeof(System.Int64), 2);
            AddElementFieldMapping("OrderFilterContent", @"ShipAddress1", @"OrderFilterContent_", false, "VarChar", 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
            AddElementFieldMapping("OrderFilterContent", @"ShipCity", @"OrderFilterContent_", false, "VarChar", 0, 19, 0, false, "", null, typeof(System.Int64), 4);
            AddElementFieldMapping("OrderFilterContent", @"ShipCountryCode", @"OrderFilterContent_", false, "VarChar", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 5);
            AddElementFieldMapping("OrderFilterContent", @"ShipEmail", @"OrderFilterContent_", false, "VarChar", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 6);
            AddElementFieldMapping("OrderFilterContent", @"ShipFirstName", @"OrderFilterContent_", false, "VarChar", int.MaxValue, 0, 0, false, "", null, typeof(System.String), 7);
            AddElementFieldMapping("OrderFilterContent", @"ShipLastName", @"OrderFilterContent_", false, "VarChar", 500, 0, 0, false, "", null, typeof(System.String), 8);
        }

        /// <summary>
        /// Registers the field mappings of the Printed element.
        /// </summary>
        private void InitPrintedEntityMappings()
        {
            // Seven fields follow, indexed 0 through 6, matching the count of 7.
            AddElementMapping("Printed", "MappedByType", "MappedByType", "Printed", 7, 0);
            AddElementFieldMapping("Printed", @"PrintID", @"Printed_", false, "SINT", 0,19, 0, true, @"PrintID", null, typeof(System.Int64), 0);
            AddElementFieldMapping("Printed", @"ItemQuantity", @"Printed_", false, "SINT", 0,19, 0, false, "", null, typeof(System.Int64), 1);
            AddElementFieldMapping("Printed", @"IsGiftBoolean", @"Printed_", false, "SINT", 0,19, 0, false, "", null, typeof(System.Int64), 2);
            AddElementFieldMapping("Printed", @"NumberOfPackages", @"Printed_", false, "Int", 0,10, 0, false, "", null, typeof(System.Int32), 3);
            AddElementFieldMapping("Printed", @"PackageDetailedType", @"Printed_", false, "Int", 0,10, 0, false, "", null, typeof(System.Int32), 4);
            // PackageDetailType is the only nullable field of this element.
            AddElementFieldMapping("Printed", @"PackageDetailType", @"Printed_", true, "SINT", 0,19, 0, false, "", null, typeof(System.Int64), 5);
            // A maximum length of 10 caps the stored text at ten characters.
            AddElementFieldMapping("Printed", @"ChoiceValueAsString", @"Printed_", false, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), 6);
        }
    }
}
