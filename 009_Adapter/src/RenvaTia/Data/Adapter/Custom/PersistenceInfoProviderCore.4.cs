/*
 * Registers, with the persistence info provider base, how ThreeDCartOrderEntity maps to its
 * database target: one element mapping followed by one field mapping per field. Each field mapping
 * names the column, its nullability, SQL type, length, scale, precision, identity setting and .NET
 * type, plus the field's index within the entity.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
    /// <summary>
    /// Partial class of the persistence info provider that holds the ThreeDCartOrderEntity mappings.
    /// </summary>
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary>
        /// Inits the element and field mappings for the ThreeDCartOrderEntity type
        /// </summary>
        private void InitThreeDCartOrderEntityMappings()
        {
            // The final argument declares 16 fields, which must match the field mappings below,
            // indexed 0 through 15; adding or removing a field means changing this count too.
            base.AddElementMapping("ThreeDCartOrderEntity", "Order", "OrderEntity", "ThreeDCartOrderEntity", 16);
            // The precision of 19 is the number of decimal digits a BigInt can hold; no field here
            // is marked as an identity, so every sequence name is empty.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderID", "OrderID", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 0);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillAddress1", "BillAddress1", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 1);
            // A Text column has no fixed length, so its maximum is given as int.MaxValue.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillAddress2", "BillAddress2", false, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(string), 2);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCity", "BillCity", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "BillCountryCode", "BillCountryCode", false, (int)SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(string), 4);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "CustomerID", "CustomerID", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 5);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "DownloadedConfigVersion", "DownloadedConfigVersion", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 6);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "IsManual", "IsManual", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 7);
            // The SmallInt gets precision 5, the digit count of its largest value, 32767.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "IsMasterClone", "IsMasterClone", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(short), 8);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "MasterClonePEAVersion", "MasterClonePEAVersion", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(string), 9);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderNumberComplete", "OrderNumberComplete", false, (int)SqlDbType.NVarChar, 80, 0, 0, false, "", null, typeof(string), 10);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderSuffix", "OrderSuffix", false, (int)SqlDbType.NVarChar, 80, 0, 0, false, "", null, typeof(string), 11);
            // This is one of only two columns flagged nullable; its VarBinary length of 2048 caps
            // the byte array.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "Origin", "Origin", true, (int)SqlDbType.VarBinary, 2048, 0, 0, false, "", null, typeof(byte[]), 12);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "RequestedShipping", "RequestedShipping", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 13);
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OnlineStatusCode", "OnlineStatusCode", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 14);
            // The last index, 15, is one less than the count of 16 declared in the element
            // mapping.
            base.AddElementFieldMapping("ThreeDCartOrderEntity", "OnlineStatusCodeID", "OnlineStatusCodeID", true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), 15);
        }
    }
}
