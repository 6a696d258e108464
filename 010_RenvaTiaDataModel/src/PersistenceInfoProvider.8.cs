/*
 * Registers LLBLGen Pro persistence mappings for five grid views, with one private method per
 * view. Each method makes one AddElementMapping call that names the view and states its field
 * count, then one AddElementFieldMapping call per column. Each field call passes, in order, the
 * column name, a nullable flag, maximum length, precision and scale, an identity flag with a
 * sequence name, a null type converter, the .NET type and a zero-based field index. The methods
 * share no state except the mapping store held by the base provider, and each one registers its
 * view before that view's fields.
 */
namespace RenvaTia.Data.Model {
    internal partial class PersistenceInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase {
        /// <summary>
        /// Maps 13 columns with field indices 0 through 12, so the count passed to
        /// AddElementMapping matches the calls that follow.
        /// </summary>
        private void InitGridOrderItemIdentifierViewMappings() {
            // The 13 must stay equal to the number of field mappings below, because each later
            // call passes an index from 0 to 12. Adding or removing a column means changing both
            // the count and the indices.
            this.AddElementMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "GridOrderItemIdentifierView", Custom.EntityClasses.NullEntity.GenericInLineNamedType, 13, 0);
            // Only this field and OrderID in GridOrderView are flagged as identity, and each
            // carries a sequence name. Precision 19 with scale 0 goes with the long type.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "OrderItemID", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 19, 0, true, "OriginalOrderItemID", null, typeof(long), 0);
            // SKU is mapped here as byte[] with maximum length int.MaxValue and no precision.
            // GridOrderItemLookupView maps a column with the same name as a 255-character string,
            // so code that reads both views gets different types for SKU.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "SKU", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, int.MaxValue, 0, 0, false, "", null, typeof(byte[]), 1);
            // Maximum length 100 with zero precision and scale is how every string column in this
            // file is described, with only the length changing.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "Code", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 100, 0, 0, false, "", null, typeof(string), 2);
            // The eight columns from Weight to InsuranceValue all use double with precision 38 and
            // no maximum length. They differ only in name and in field index, which runs from 3 to
            // 10.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "Weight", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 3);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "ItemLength", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 4);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "ItemWidth", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 5);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "ItemHeight", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 6);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "PackageLength", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 7);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "PackageWidth", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 8);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "PackageHeight", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 9);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "InsuranceValue", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 38, 0, false, "", null, typeof(double), 10);
            // Location and Bin are ints with precision 10. Their indices 11 and 12 close the range
            // set by the count of 13.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "Location", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 10, 0, false, "", null, typeof(int), 11);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "Bin", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 10, 0, false, "", null, typeof(int), 12);
        }
        
        /// <summary>
        /// Maps two columns, indices 0 and 1, with no identity column.
        /// </summary>
        private void InitGridOrderItemAttributeIdentifierViewMappings() {
            this.AddElementMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "GridOrderItemAttributeIdentifierView", Custom.EntityClasses.NullEntity.GenericInLineNamedType, 2, 0);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "OrderItemAttributeID", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 19, 0, false, "", null, typeof(long), 0);
            // Code is limited to 20 characters here, while the other views in this file map a Code
            // column at 100.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "Code", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 20, 0, 0, false, "", null, typeof(string), 1);
        }
        
        /// <summary>
        /// Maps four columns, indices 0 to 3. OrderID is a plain long here, not an identity as it
        /// is in GridOrderView.
        /// </summary>
        private void InitGridOrderShipmentIdentifierView_Mappings() {
            this.AddElementMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "GridOrderShipmentIdentifierView", Custom.EntityClasses.NullEntity.GenericInLineNamedType, 4, 0);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "OrderID", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 19, 0, false, "", null, typeof(long), 0);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "OrderNumberComplete", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 100, 0, 0, false, "", null, typeof(string), 1);
            // TrackingNumber allows 255 characters, the widest fixed string length in this view.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "TrackingNumber", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 255, 0, 0, false, "", null, typeof(string), 2);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "RequestedLabelFormat", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 100, 0, 0, false, "", null, typeof(string), 3);
        }
        
        /// <summary>
        /// Maps four columns, indices 0 to 3. The first column is the identity and is tied to a
        /// sequence name.
        /// </summary>
        private void InitGridOrderView_Mappings() {
            this.AddElementMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "GridOrderView", Custom.EntityClasses.NullEntity.GenericInLineNamedType, 4, 0);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "OrderID", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 19, 0, true, "OriginalOrderID", null, typeof(long), 0);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "StoreID", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 19, 0, false, "", null, typeof(long), 1);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "RequestedShipping", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 20, 0, 0, false, "", null, typeof(string), 2);
            // IsPrintAction is mapped as a long with precision 19, the same as the ID columns, so
            // values read from it are 64-bit integers rather than booleans.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "IsPrintAction", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 19, 0, false, "", null, typeof(long), 3);
        }
        
        /// <summary>
        /// Maps four columns, indices 0 to 3. Code and SKU here are strings of 100 and 255
        /// characters.
        /// </summary>
        private void InitGridOrderItemLookupViewMappings() {
            this.AddElementMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "GridOrderItemLookupView", Custom.EntityClasses.NullEntity.GenericInLineNamedType, 4, 0);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "OrderItemID", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 0, 19, 0, false, "", null, typeof(long), 0);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "Code", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 100, 0, 0, false, "", null, typeof(string), 1);
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "SKU", false, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 255, 0, 0, false, "", null, typeof(string), 2);
            // Name is the only column in this file passed true for the nullable flag. Its maximum
            // length of 2147483647 is the same value as the int.MaxValue given for SKU in the
            // first view.
            this.AddElementFieldMapping(Custom.EntityClasses.NullEntity.GenericInLineNamedType, Custom.EntityClasses.NullEntity.GenericInLineNamedType, "Name", true, Custom.EntityClasses.NullEntity.GenericInLineNamedType, 2147483647, 0, 0, false, "", null, typeof(string), 3);
        }
    }
}
