/*
 * Registers with the ORM base class how the ThreeDCartOrder entity and each of its fields map to
 * the persistent store. The one method adds a single element mapping, then one field mapping per
 * ThreeDCartOrderFieldIndex value. Each field mapping pairs that index with the field's .NET type
 * and four byte values describing its source column. Every name argument comes from the same
 * ThreeDCartOrderCollection.GetString lookup with the same arguments, so all mapped names depend
 * on that lookup and the one key passed to it.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter
{
    /// <summary>
    /// Helper class which provides the co-relations between the adapter and the persistent store.
    /// </summary>
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
        /// <summary>
        /// InitClassMappings for ThreeDCartOrderEntity
        /// </summary>
        private void InitThreeDCartOrderEntityMappings()
        {
            // Every GetString call below reads this single key, so changing it changes every
            // element, field and column name argument in the method at once; it is not tied to the
            // literal last argument of AddElementMapping below.
            int nameKey = 18;
            // Element mapping first, then field mappings; each later call passes three names,
            // false, four bytes, false, string.Empty, no TypeConverter, the .NET type and its
            // field index cast to int, which links the column to that entity slot. The byte
            // quadruple follows the .NET type: long fields use 0,0,0,19; int fields 8,0,0,10; bool
            // fields 2,0,0,0; string fields use 12 or 22 followed by a nonzero second byte (80 or
            // 50). A new field should copy the pattern of its type and use its own field index.
            base.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), 18);
            // Field OrderID mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(19)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(long), (int)ThreeDCartOrderFieldIndex.OrderID);
            // Field StoreID mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(19)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(long), (int)ThreeDCartOrderFieldIndex.StoreID);
            // Field InvoiceNumber mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(19)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(long), (int)ThreeDCartOrderFieldIndex.InvoiceNumber);
            // Field InvoiceNumberPostFix mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(0)), ((byte)(0)), ((byte)(0)), ((byte)(19)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(long), (int)ThreeDCartOrderFieldIndex.InvoiceNumberPostFix);
            // Field OrderNumber mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.OrderNumber);
            // Field OrderNumberPrefix mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.OrderNumberPrefix);
            // Field OrderNumberPostfix mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.OrderNumberPostfix);
            // Field StoreOrderID mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.StoreOrderID);
            // Field DropShip mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.DropShip);
            // Field OnlineStatus mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.OnlineStatus);
            // Field RequestedShipping mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(12)), ((byte)(80)), ((byte)(0)), ((byte)(0)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(string), (int)ThreeDCartOrderFieldIndex.RequestedShipping);
            // Field OnlineCustomerID mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.OnlineCustomerID);
            // Field OnlineCustomerName mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(12)), ((byte)(80)), ((byte)(0)), ((byte)(0)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(string), (int)ThreeDCartOrderFieldIndex.OnlineCustomerName);
            // Field OnlineModified mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(2)), ((byte)(0)), ((byte)(0)), ((byte)(0)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(bool), (int)ThreeDCartOrderFieldIndex.OnlineModified);
            // Field IsManual mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(2)), ((byte)(0)), ((byte)(0)), ((byte)(0)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(bool), (int)ThreeDCartOrderFieldIndex.IsManual);
            // Field UserID mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(22)), ((byte)(50)), ((byte)(0)), ((byte)(0)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(string), (int)ThreeDCartOrderFieldIndex.UserID);
            // Field ContentOnlyOnline mapping.
            base.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.GetString(string.Empty, nameKey), false, ((byte)(8)), ((byte)(0)), ((byte)(0)), ((byte)(10)), false, string.Empty, ((global::System.ComponentModel.TypeConverter)(null)), typeof(int), (int)ThreeDCartOrderFieldIndex.ContentOnlyOnline);
        }
	}
}
