/*
 * Registers with the LLBLGen persistence provider how two entities, a shipping origin and a
 * shipping package profile, map to stored fields. Each method first declares the element with its
 * factory names and field count, then adds one field mapping per field in ascending index order.
 * The count given to AddElementMapping equals the number of field mappings that follow, and the
 * final argument of each field mapping runs from zero without gaps.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model {
internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
{
/// <summary>
/// ShippingOriginEntity
/// </summary>
private void InitShippingOriginEntityMappings()
{
    // The 25 equals the number of field mappings below, whose final index argument runs 0 through
    // 24; adding or removing a field means changing this count and keeping those indexes
    // contiguous.
    base.AddElementMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", "ShippingOriginEntityFactory", 25, 0);
    // Only the key field passes true here and repeats its own name in the following string
    // argument; every other field in this method passes false and an empty string.
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "ShippingOriginID", 0, 19, 0, true, "ShippingOriginID", null, typeof(System.Int64), 0);
    // The three numbers after the field name follow one pattern per type: Int64 fields carry 19 in
    // the second slot, Int32 fields 10 and Double fields 38, while the first and third stay zero.
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "AddressID", 0, 19, 0, false, "", null, typeof(System.Int64), 1);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "ShipFrom", 0, 10, 0, false, "", null, typeof(System.Int32), 2);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "UpdatedBy", 0, 38, 0, false, "", null, typeof(System.Double), 3);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "UpdatedAt", 0, 19, 0, false, "", null, typeof(System.Int64), 4);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "CreatedBy", 0, 38, 0, false, "", null, typeof(System.Double), 5);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "CreatedAt", 0, 38, 0, false, "", null, typeof(System.Double), 6);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "IsManual", 0, 38, 0, false, "", null, typeof(System.Double), 7);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "StoreID", 0, 38, 0, false, "", null, typeof(System.Double), 8);
    // Boolean fields, such as this one, pass zero in all three numeric slots.
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "StatusCode", 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "IsPrimary", 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
    // Decimal fields carry 19 in the second slot and 4 in the third, the only fields here with a
    // nonzero third value.
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "WarehouseLocationCode", 0, 19, 4, false, "", null, typeof(System.Decimal), 11);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "EndiciaNeedsScanForm", 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "EndiciaScanFormBatchID", 0, 19, 4, false, "", null, typeof(System.Decimal), 13);
    // String fields are the only ones with a nonzero first numeric argument, here 50, and they
    // leave the other two at zero.
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "BrokerID", 50, 0, 0, false, "", null, typeof(System.String), 14);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "BrokerAccount", 50, 0, 0, false, "", null, typeof(System.String), 15);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "FedExDropoffType", 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "FedExPackaging", 0, 0, 0, false, "", null, typeof(System.Boolean), 17);
    // This string field carries 35 in the first slot, the next one 15 and ReferencePO 4, so each
    // string field sets its own first value.
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "ReferenceCustomer", 35, 0, 0, false, "", null, typeof(System.String), 18);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "ReferenceInvoice", 15, 0, 0, false, "", null, typeof(System.String), 19);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "ReferencePO", 4, 0, 0, false, "", null, typeof(System.String), 20);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "ReferenceNote", 0, 0, 0, false, "", null, typeof(System.Boolean), 21);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "UpsReturnContents", 0, 10, 0, false, "", null, typeof(System.Int32), 22);
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "IsReturnshipper", 0, 38, 0, false, "", null, typeof(System.Double), 23);
    // This is the last index, 24, which is one less than the count of 25 declared for the element.
    base.AddElementFieldMapping("ShippingOriginEntity", "ShippingOriginFieldIndex", "RelationFactory", false, "IsDefault", 0, 0, 0, false, "", null, typeof(System.Boolean), 24);
}

/// <summary>
/// ShippingPackageProfileEntity
/// </summary>
private void InitShippingPackageProfileEntityMappings()
{
    // The count of 6 matches the six field mappings that follow, indexed 0 through 5.
    base.AddElementMapping("ShippingPackageProfileEntity", "ShippingPackageProfileFieldIndex", "RelationFactory", "ShippingPackageProfileEntityFactory", 6, 0);
    // As with the shipping origin, the key field alone passes true and its own name; the rest pass
    // false and an empty string.
    base.AddElementFieldMapping("ShippingPackageProfileEntity", "ShippingPackageProfileFieldIndex", "RelationFactory", false, "ShippingPackageProfileID", 0, 19, 0, true, "ShippingPackageProfileID", null, typeof(System.Int64), 0);
    base.AddElementFieldMapping("ShippingPackageProfileEntity", "ShippingPackageProfileFieldIndex", "RelationFactory", false, "ProfileID", 0, 19, 0, false, "", null, typeof(System.Int64), 1);
    // This string field carries 3 in the first numeric slot, following the same per-type pattern
    // as the shipping origin fields.
    base.AddElementFieldMapping("ShippingPackageProfileEntity", "ShippingPackageProfileFieldIndex", "RelationFactory", false, "PackageProfileName", 3, 0, 0, false, "", null, typeof(System.String), 2);
    base.AddElementFieldMapping("ShippingPackageProfileEntity", "ShippingPackageProfileFieldIndex", "RelationFactory", false, "SequenceNumber", 0, 10, 0, false, "", null, typeof(System.Int32), 3);
    // OriginID is mapped as Int32 with 10 in the second slot, while ShippingOriginID is mapped as
    // Int64 with 19.
    base.AddElementFieldMapping("ShippingPackageProfileEntity", "ShippingPackageProfileFieldIndex", "RelationFactory", false, "OriginID", 0, 10, 0, false, "", null, typeof(System.Int32), 4);
    // Weight is the last field at index 5 and is a Decimal with 19 and 4 in the second and third
    // slots.
    base.AddElementFieldMapping("ShippingPackageProfileEntity", "ShippingPackageProfileFieldIndex", "RelationFactory", false, "Weight", 0, 19, 4, false, "", null, typeof(System.Decimal), 5);
}
}
}
