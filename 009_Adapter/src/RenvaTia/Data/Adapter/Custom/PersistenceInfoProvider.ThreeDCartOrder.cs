/*
 * Registers with the LLBLGen Pro persistence-info base class how ThreeDCartOrderEntity is stored
 * in the ThreeDCartOrder table. It makes one element mapping and then 51 field mappings. Each
 * field call passes the entity field name and column name, the nullability flag, the SQL Server
 * type, the maximum length, scale and precision, the identity flag and sequence name, the type
 * converter, the .NET type and the field's index. Every call here passes false for nullability and
 * identity, an empty sequence name and a null converter, so no column is database-generated and
 * none is converted on read or write.
 */
namespace RenvaTia.Data.Adapter.Custom {
    using System.Data;
    using System.Data.Common;
    using System.Security.Permissions;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using SD.LLBLGen.Pro.DQE.SqlServer;
    
    
    #region Persistence info provider
    /// <summary>Implements the PersistenceInfoProvider mappings for the ThreeDCartOrderEntity instances</summary>
    internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase {
        /// <summary>Inits the mappings of ThreeDCartOrderEntity.</summary>
        private void InitThreeDCartOrderEntityMappings() {
            #pragma warning disable 612, 618
            // The last argument, 51, is the element's field count. It has to match the field
            // mappings below, whose indices run from 0 to 50. Adding or removing a field means
            // updating this count and keeping the indices contiguous.
            base.AddElementMapping("ThreeDCartOrderEntity", "", "", "ThreeDCartOrder", 51);
            // OrderID is BigInt with precision 19, the digit count of the largest Int64 value
            // 9223372036854775807, and is carried as long. The ninth argument, false, means it is
            // not an identity column, so the entity must supply its value on insert. Index 0 is
            // its slot in the entity's field array.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderID", "OrderID", false, (int)SqlDbType.BigInt, 0, ((byte)(0)), ((byte)(19)), false, "", null, typeof(long), 0);
            // ThreeDCartOrderID uses the same BigInt/long shape as OrderID at index 1. The two are
            // separate columns, and the mapping does not tie them together.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrderID", "ThreeDCartOrderID", false, (int)SqlDbType.BigInt, 0, ((byte)(0)), ((byte)(19)), false, "", null, typeof(long), 1);
            // Int columns use precision 10, the digit count of Int32's maximum 2147483647, with
            // scale 0, and map to int. The same pattern repeats for every other Int field below.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "StoreID", "StoreID", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 2);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderDate", "OrderDate", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 3);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderDateLocal", "OrderDateLocal", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 4);
            // OrderTotal is Money with scale 4 and precision 19, matching SQL Server's money type,
            // and is surfaced as decimal. A value such as 1234.5678 keeps all four decimal places.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderTotal", "OrderTotal", false, (int)SqlDbType.Money, 0, ((byte)(4)), ((byte)(19)), false, "", null, typeof(decimal), 5);
            // OrderStatusID at index 6 is an Int mapped to int. This mapping places no range or
            // lookup constraint on its values.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderStatusID", "OrderStatusID", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 6);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "CustomerID", "CustomerID", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 7);
            // String columns record their length in the sixth argument and leave scale and
            // precision at 0. Here NVarChar 300 is the declared length of CustomerUsername.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "CustomerUsername", "CustomerUsername", false, (int)SqlDbType.NVarChar, 300, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 8);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "CustomerEmail", "CustomerEmail", false, (int)SqlDbType.NVarChar, 300, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 9);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderItemTotal", "OrderItemTotal", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 10);
            // BillFirstName is VarChar rather than NVarChar, so its parameter type is the
            // non-Unicode one. The declared length is 10.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillFirstName", "BillFirstName", false, (int)SqlDbType.VarChar, 10, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 11);
            // BillLastName is NVarChar with length 20. A maintainer changing the column width must
            // update this number to keep the mapping aligned with the table.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillLastName", "BillLastName", false, (int)SqlDbType.NVarChar, 20, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 12);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCompany", "BillCompany", false, (int)SqlDbType.NVarChar, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 13);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillAddress1", "BillAddress1", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 14);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillAddress2", "BillAddress2", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 15);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillAddress3", "BillAddress3", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 16);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCity", "BillCity", false, (int)SqlDbType.NVarChar, 100, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 17);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillState", "BillState", false, (int)SqlDbType.NVarChar, 100, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 18);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCountryName", "BillCountryName", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 19);
            // BillPostalCode is NVarChar 120 at index 20. The indices continue in declaration
            // order without gaps.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillPostalCode", "BillPostalCode", false, (int)SqlDbType.NVarChar, 120, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 20);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillPhone", "BillPhone", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 21);
            // BillEmail is NVarChar 150. Each string field records its own length independently of
            // the others.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillEmail", "BillEmail", false, (int)SqlDbType.NVarChar, 150, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 22);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipFirstName", "ShipFirstName", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 23);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipLastName", "ShipLastName", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 24);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipCompany", "ShipCompany", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 25);
            // ShipAddress1 is NVarChar 200 at index 26.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipAddress1", "ShipAddress1", false, (int)SqlDbType.NVarChar, 200, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 26);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipAddress2", "ShipAddress2", false, (int)SqlDbType.Money, 0, ((byte)(4)), ((byte)(19)), false, "", null, typeof(decimal), 27);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipAddress3", "ShipAddress3", false, (int)SqlDbType.Money, 0, ((byte)(4)), ((byte)(19)), false, "", null, typeof(decimal), 28);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipCity", "ShipCity", false, (int)SqlDbType.Money, 0, ((byte)(4)), ((byte)(19)), false, "", null, typeof(decimal), 29);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipState", "ShipState", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 30);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipCountryName", "ShipCountryName", false, (int)SqlDbType.Money, 0, ((byte)(4)), ((byte)(19)), false, "", null, typeof(decimal), 31);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipPostalCode", "ShipPostalCode", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 32);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipPhone", "ShipPhone", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 33);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipEmail", "ShipEmail", false, (int)SqlDbType.NVarChar, 100, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 34);
            // ShipAddressType is NVarChar with length 300.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipAddressType", "ShipAddressType", false, (int)SqlDbType.NVarChar, 300, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 35);
            // ShipMethod is NVarChar 50 at index 36.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipMethod", "ShipMethod", false, (int)SqlDbType.NVarChar, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 36);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingCost", "ShippingCost", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 37);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "PaymentType", "PaymentType", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 38);
            // Bit columns map to bool with length, scale and precision all 0. IsResidential
            // follows that pattern at index 39, as do the next two flags.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "IsResidential", "IsResidential", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 39);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "IsPartialShipment", "IsPartialShipment", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 40);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ExcludeContactEmail", "ExcludeContactEmail", false, (int)SqlDbType.Bit, 0, ((byte)(0)), ((byte)(0)), false, "", null, typeof(bool), 41);
            // CustomerGroup is NVarChar 100 at index 42.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "CustomerGroup", "CustomerGroup", false, (int)SqlDbType.NVarChar, 100, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 42);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "CouponCode", "CouponCode", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 43);
            // OrderNumber is NVarChar 255, the longest string length declared among these fields.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderNumber", "OrderNumber", false, (int)SqlDbType.NVarChar, 255, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 44);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderNumberComplete", "OrderNumberComplete", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 45);
            // OrderPrefix is VarChar 10, one of only two non-Unicode string columns in this
            // entity. The other is BillFirstName.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderPrefix", "OrderPrefix", false, (int)SqlDbType.VarChar, 10, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 46);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderSuffix", "OrderSuffix", false, (int)SqlDbType.NVarChar, 20, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 47);
            // OrderNumberPrefix is NVarChar 50 and OrderNumberPostfix is NVarChar 100. They are
            // mapped as separate columns from OrderPrefix and OrderSuffix.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderNumberPrefix", "OrderNumberPrefix", false, (int)SqlDbType.NVarChar, 50, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 48);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderNumberPostfix", "OrderNumberPostfix", false, (int)SqlDbType.NVarChar, 100, ((byte)(0)), ((byte)(0)), false, "", null, typeof(string), 49);
            // ProcessingStatus takes index 50, the last slot, which brings the total to the 51
            // fields declared in the element mapping. A new field would take index 51, and that
            // count would then become 52.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "ProcessingStatus", "ProcessingStatus", false, (int)SqlDbType.Int, 0, ((byte)(0)), ((byte)(10)), false, "", null, typeof(int), 50);
            #pragma warning restore 612, 618
        }
    }
    #endregion
}
