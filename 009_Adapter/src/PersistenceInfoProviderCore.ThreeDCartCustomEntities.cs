/*
 * Registers how seven custom entities map to their source elements in the LLBLGen Pro persistence
 * info. Each Init method first calls AddElementMapping with the factory's full type name, the
 * entity name, the element name, the collection type name and the field count. It then makes one
 * AddElementFieldMapping call per field, with indices 0 to count minus 1. The count passed first
 * must equal the number of field calls that follow, and the indices must stay dense and in order.
 * The methods are private, so they run only when another member of this partial class calls them.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase {
    
    /// <summary>
    /// The factory and collection names are plain strings, so the compiler does not catch a renamed
    /// RenvaTia.Data.Adapter.Custom class; these literals must change along with it.
    /// </summary>
    private void InitThreeDCartOrderStoreMapEntityMappings() {
        AddElementMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderStoreMapEntityFactory", @"ThreeDCartOrderStoreMapEntity", @"ThreeDCartOrderStoreMap", @"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderStoreMapCollection", 2);
        // Long fields here carry precision 19 and a length of 0, while the string fields below
        // carry a length instead, such as 20 for OriginalHash.
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderStoreMapEntityFactory", @"OrderID", @"OrderID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 0);
        // The flag after the precision is false with an empty sequence name on every field in this
        // file. In PersistenceInfoProvider, by contrast, the two ID fields set it to true with
        // their own name.
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderStoreMapEntityFactory", @"OriginalHash", @"OriginalHash", false, 12, 20, 0, 0, false, string.Empty, null, typeof(string), 1);
    }
    
    private void InitThreeDCartOrderItemMapEntityMappings() {
        // There are four fields, so the count is 4; adding a column means raising the count to 5
        // and giving the new field index 4.
        AddElementMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemMapEntityFactory", @"ThreeDCartOrderItemMapEntity", @"ThreeDCartOrderItemMap", @"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemMapCollection", 4);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemMapEntityFactory", @"OrderItemID", @"OrderItemID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 0);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemMapEntityFactory", @"ItemOriginalID", @"ItemOriginalID", false, 12, 100, 0, 0, false, string.Empty, null, typeof(string), 1);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemMapEntityFactory", @"ItemOriginalProductID", @"ItemOriginalProductID", false, 12, 255, 0, 0, false, string.Empty, null, typeof(string), 2);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemMapEntityFactory", @"ItemOriginalOptions", @"ItemOriginalOptions", false, 12, 100, 0, 0, false, string.Empty, null, typeof(string), 3);
    }
    
    private void InitThreeDCartCustomerEntityMappings() {
        AddElementMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCustomerEntityFactory", @"ThreeDCartCustomerEntity", @"ThreeDCartCustomer", @"RenvaTia.Data.Adapter.Custom.ThreeDCartCustomerCollection", 4);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCustomerEntityFactory", @"CustomerID", @"CustomerID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 0);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCustomerEntityFactory", @"UserName", @"UserName", false, 22, 100, 0, 0, false, string.Empty, null, typeof(string), 1);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCustomerEntityFactory", @"EmailAddress", @"EmailAddress", false, 22, 255, 0, 0, false, string.Empty, null, typeof(string), 2);
        // AccountNumber is the only field here whose nullable flag is true, and its length is
        // int.MaxValue rather than a fixed size.
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCustomerEntityFactory", @"AccountNumber", @"AccountNumber", true, 25, int.MaxValue, 0, 0, false, string.Empty, null, typeof(string), 3);
    }
    
    private void InitThreeDCartOrderItemEntityMappings() {
        // OrderItemID and OrderID are both long and both non-nullable, and this entity has no
        // other fields.
        AddElementMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemEntityFactory", @"ThreeDCartOrderItemEntity", @"ThreeDCartOrderItem", @"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemCollection", 2);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemEntityFactory", @"OrderItemID", @"OrderItemID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 0);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemEntityFactory", @"OrderID", @"OrderID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 1);
    }
    
    private void InitThreeDCartCheckoutDetailEntityMappings() {
        AddElementMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCheckoutDetailEntityFactory", @"ThreeDCartCheckoutDetailEntity", @"ThreeDCartCheckoutDetail", @"RenvaTia.Data.Adapter.Custom.ThreeDCartCheckoutDetailCollection", 3);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCheckoutDetailEntityFactory", @"CheckoutDetailID", @"CheckoutDetailID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 0);
        // Processed maps to bool and StatusCode to int with precision 10, the same int pairing
        // used for the int fields of ThreeDCartStore.
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCheckoutDetailEntityFactory", @"Processed", @"Processed", false, 2, 0, 0, 0, false, string.Empty, null, typeof(bool), 1);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartCheckoutDetailEntityFactory", @"StatusCode", @"StatusCode", false, 8, 0, 0, 10, false, string.Empty, null, typeof(int), 2);
    }
    
    private void InitThreeDCartOrderItemOptionEntityMappings() {
        // There are five fields at indices 0 to 4. Value is mapped as a long, not a string, so it
        // holds whole numbers only.
        AddElementMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemOptionEntityFactory", @"ThreeDCartOrderItemOptionEntity", @"ThreeDCartOrderItemOption", @"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemOptionCollection", 5);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemOptionEntityFactory", @"OrderItemOptionID", @"OrderItemOptionID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 0);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemOptionEntityFactory", @"OrderItemID", @"OrderItemID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 1);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemOptionEntityFactory", @"OrderOptionID", @"OrderOptionID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 2);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemOptionEntityFactory", @"Name", @"Name", false, 12, 50, 0, 0, false, string.Empty, null, typeof(string), 3);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartOrderItemOptionEntityFactory", @"Value", @"Value", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 4);
    }
    
    private void InitThreeDCartStoreEntityMappings() {
        AddElementMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartStoreEntityFactory", @"ThreeDCartStoreEntity", @"ThreeDCartStore", @"RenvaTia.Data.Adapter.Custom.ThreeDCartStoreCollection", 5);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartStoreEntityFactory", @"StoreID", @"StoreID", false, 0, 0, 0, 19, false, string.Empty, null, typeof(long), 0);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartStoreEntityFactory", @"StoreUrl", @"StoreUrl", false, 12, 50, 0, 0, false, string.Empty, null, typeof(string), 1);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartStoreEntityFactory", @"SecureUrl", @"SecureUrl", false, 12, 50, 0, 0, false, string.Empty, null, typeof(string), 2);
        // MerchantKey and DownloadModifiedDate are both mapped to int, so their values must fit a
        // 32-bit signed integer.
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartStoreEntityFactory", @"MerchantKey", @"MerchantKey", false, 8, 0, 0, 10, false, string.Empty, null, typeof(int), 3);
        AddElementFieldMapping(@"RenvaTia.Data.Adapter.Custom.ThreeDCartStoreEntityFactory", @"DownloadModifiedDate", @"DownloadModifiedDate", false, 8, 0, 0, 10, false, string.Empty, null, typeof(int), 4);
    }
}
