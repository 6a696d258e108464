/*
 * Registers, with the LLBLGen Pro persistence info base class, how the ThreeDCartOrder entity maps
 * to its database table. It makes one element mapping that names the table and declares its field
 * count. It then makes one field mapping per column, giving the column name, nullability, provider
 * type code, length, scale, precision, identity settings, type converter, .NET type and field
 * index. The class is partial, and this method adds only this entity's entries to the provider's
 * mapping store. The element call must come before the field calls, since each field mapping
 * attaches to an element already registered under the same name.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

/// <summary>
/// Persistence info for the ThreeDCartOrder entity
/// </summary>
internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
{
    /// <summary>
    /// Registers the table and field mappings of the ThreeDCartOrder entity
    /// </summary>
    private void InitThreeDCartOrderEntityMappings()
    {
        // The last argument, 44, is the number of fields the element holds. It equals the count of
        // field mappings below, whose indices run from 0 to 43, so adding or removing a column
        // means changing this number and renumbering the indices.
        base.AddElementMapping("ThreeDCartOrderEntity", "", "", "ThreeDCartOrder", 44);
        // After the column name the arguments are, in order: nullable flag, provider type code,
        // maximum length, scale, precision, identity flag, sequence name, type converter, .NET
        // type and field index. Identity is false here, so this key is not read back as
        // database-generated on insert and no sequence name is given. A null converter means
        // values are used directly as the listed .NET type.
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrderID", "ThreeDCartOrderID", false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
        // Both long columns carry precision 19 with zero length, following the pattern where
        // numeric mappings use precision and string mappings use length.
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderID", "OrderID", false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
        // Only string columns set a length, as here with 35; numeric columns leave it at 0 and
        // carry a precision instead. The single decimal mapping is the only one with a nonzero
        // scale.
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartStoreID", "ThreeDCartStoreID", false, 22, 35, 0, 0, false, "", null, typeof(string), 2);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ThreeDCartOrderID1", "ThreeDCartOrderID1", false, 6, 0, 0, 38, false, "", null, typeof(double), 3);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderTotal", "OrderTotal", false, 12, 35, 0, 0, false, "", null, typeof(string), 4);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillFirstName", "BillFirstName", false, 12, 35, 0, 0, false, "", null, typeof(string), 5);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillLastName", "BillLastName", false, 3, 1, 0, 0, false, "", null, typeof(string), 6);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillEmail", "BillEmail", false, 9, 0, 4, 19, false, "", null, typeof(decimal), 7);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCompany", "BillCompany", false, 3, 1, 0, 0, false, "", null, typeof(string), 8);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillAddress1", "BillAddress1", false, 3, 1, 0, 0, false, "", null, typeof(string), 9);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillAddress2", "BillAddress2", false, 3, 1, 0, 0, false, "", null, typeof(string), 10);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCity", "BillCity", false, 3, 1, 0, 0, false, "", null, typeof(string), 11);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillState", "BillState", false, 8, 0, 0, 10, false, "", null, typeof(int), 12);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillZip", "BillZip", false, 8, 0, 0, 10, false, "", null, typeof(int), 13);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCountry", "BillCountry", false, 8, 0, 0, 10, false, "", null, typeof(int), 14);
        // Every column from this index onward is mapped as nullable, while indices 0 through 14
        // are mapped as not nullable, so the split point moves if a column is inserted among the
        // first fifteen.
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillPhone", "BillPhone", true, 6, 0, 0, 38, false, "", null, typeof(double), 15);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillPhone2", "BillPhone2", true, 10, 2, 0, 0, false, "", null, typeof(string), 16);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipFirstName", "ShipFirstName", true, 12, 50, 0, 0, false, "", null, typeof(string), 17);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipLastName", "ShipLastName", true, 12, 100, 0, 0, false, "", null, typeof(string), 18);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipEmail", "ShipEmail", true, 12, 50, 0, 0, false, "", null, typeof(string), 19);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipCompany", "ShipCompany", true, 3, 1, 0, 0, false, "", null, typeof(string), 20);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipAddress1", "ShipAddress1", true, 3, 1, 0, 0, false, "", null, typeof(string), 21);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipAddress2", "ShipAddress2", true, 12, 35, 0, 0, false, "", null, typeof(string), 22);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipCity", "ShipCity", true, 12, 18, 0, 0, false, "", null, typeof(string), 23);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipState", "ShipState", true, 12, 150, 0, 0, false, "", null, typeof(string), 24);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipZip", "ShipZip", true, 3, 1, 0, 0, false, "", null, typeof(string), 25);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipCountry", "ShipCountry", true, 12, 35, 0, 0, false, "", null, typeof(string), 26);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipPhone", "ShipPhone", true, 12, 100, 0, 0, false, "", null, typeof(string), 27);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShipPhone2", "ShipPhone2", true, 3, 1, 0, 0, false, "", null, typeof(string), 28);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingStatusID", "ShippingStatusID", true, 12, 35, 0, 0, false, "", null, typeof(string), 29);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "PaymentStatusID", "PaymentStatusID", true, 12, 100, 0, 0, false, "", null, typeof(string), 30);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "TrackingStatusID", "TrackingStatusID", true, 3, 1, 0, 0, false, "", null, typeof(string), 31);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "InvoiceTotal", "InvoiceTotal", true, 12, 35, 0, 0, false, "", null, typeof(string), 32);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingMethod", "ShippingMethod", true, 12, 100, 0, 0, false, "", null, typeof(string), 33);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "PaymentMethod", "PaymentMethod", true, 3, 1, 0, 0, false, "", null, typeof(string), 34);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "CartType", "CartType", true, 3, 1, 0, 0, false, "", null, typeof(string), 35);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderTotalTaxed", "OrderTotalTaxed", true, 3, 1, 0, 0, false, "", null, typeof(string), 36);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderReferer", "OrderReferer", true, 12, 35, 0, 0, false, "", null, typeof(string), 37);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "CustomerComments", "CustomerComments", true, 12, 15, 0, 0, false, "", null, typeof(string), 38);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "Tracking", "Tracking", true, 12, 5, 0, 0, false, "", null, typeof(string), 39);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingHandling", "ShippingHandling", true, 6, 0, 0, 38, false, "", null, typeof(double), 40);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippedVia", "ShippedVia", true, 3, 1, 0, 0, false, "", null, typeof(string), 41);
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "AffiliateID", "AffiliateID", true, 3, 1, 0, 0, false, "", null, typeof(string), 42);
        // Index 43 is the last valid position for the 44 fields declared on the element. No
        // mapping in this method sets the identity flag, and a new column would take index 44 and
        // require raising that count.
        base.AddElementFieldMapping("ThreeDCartOrderEntity", "AffiliateName", "AffiliateName", true, 12, 10, 0, 0, false, "", null, typeof(string), 43);
    }
}
