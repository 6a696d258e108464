/*
 * Registers with the LLBLGen Pro persistence info base class how four entities whose names start
 * with ThreeDCart map onto tables in catalog ThreeDCartOnline, schema Adapter. Each private method
 * first registers an entity against its table and states its field count, then maps each field to
 * a column with SQL type, length, scale, precision, nullability and .NET type. Field indices run
 * from 0 to n-1 in call order, and each count matches the field calls that follow it, so adding or
 * removing a column means changing both. No field is flagged as identity, and none has a sequence
 * name or type converter.
 */
namespace RenvaTia.Data.Adapter.Custom
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using RenvaTia;
    using RenvaTia.Data;
    using RenvaTia.Data.Adapter;
    
    
    /// <summary>Persistence info provider holding the mappings for the 3dcart entities</summary>
    internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
    {
        /// <summary>Creates all mappings for ThreeDCartOrderEntity</summary>
        private void InitThreeDCartOrderEntityMappings()
        {
            // The final 10 is this entity's field count and equals the ten field mappings below,
            // indexed 0 through 9; the element name is also used as the table name.
            this.AddElementMapping(@"ThreeDCartOrder", @"ThreeDCartOnline", @"Adapter", @"ThreeDCartOrder", 10);
            // BigInt maps to Int64 with precision 19, the digit count of Int64.MaxValue
            // (9,223,372,036,854,775,807); length and scale are 0 for this numeric type.
            this.AddElementFieldMapping(@"ThreeDCartOrder", "OrderID", @"OrderID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
            this.AddElementFieldMapping(@"ThreeDCartOrder", "ThreeDCartOrderID", @"ThreeDCartOrderID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
            // The four Bill amounts use SQL float mapped to Double with precision 38, so they
            // carry binary floating-point rounding rather than the fixed four decimal places of
            // the Money column below.
            this.AddElementFieldMapping(@"ThreeDCartOrder", "BillDiscount", @"BillDiscount", false, (int)System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 2);
            this.AddElementFieldMapping(@"ThreeDCartOrder", "BillGST", @"BillGST", false, (int)System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 3);
            this.AddElementFieldMapping(@"ThreeDCartOrder", "BillHandling", @"BillHandling", false, (int)System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 4);
            this.AddElementFieldMapping(@"ThreeDCartOrder", "BillPST", @"BillPST", false, (int)System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 5);
            // Bit maps to Boolean with precision 0; like every other field of this entity,
            // BillToCompany is declared non-nullable.
            this.AddElementFieldMapping(@"ThreeDCartOrder", "BillToCompany", @"BillToCompany", false, (int)System.Data.SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
            // Int columns such as CCYear and CCMonth use precision 10, the digit count of
            // Int32.MaxValue (2,147,483,647).
            this.AddElementFieldMapping(@"ThreeDCartOrder", "CCYear", @"CCYear", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
            // Money maps to Decimal with scale 4 and precision 19, so an amount such as 1234.5678
            // keeps all four decimal places.
            this.AddElementFieldMapping(@"ThreeDCartOrder", "CCAmount", @"CCAmount", false, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 8);
            this.AddElementFieldMapping(@"ThreeDCartOrder", "CCMonth", @"CCMonth", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
        }

        /// <summary>Creates all mappings for ThreeDCartOrderNoteEntity</summary>
        private void InitThreeDCartOrderNoteEntityMappings()
        {
            // Six fields, indexed 0 to 5; ThreeDCartOrderNoteID comes first here, and OrderID and
            // ThreeDCartOrderID follow as the same BigInt pair the order entity maps.
            this.AddElementMapping(@"ThreeDCartOrderNote", @"ThreeDCartOnline", @"Adapter", @"ThreeDCartOrderNote", 6);
            this.AddElementFieldMapping(@"ThreeDCartOrderNote", "ThreeDCartOrderNoteID", @"ThreeDCartOrderNoteID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
            this.AddElementFieldMapping(@"ThreeDCartOrderNote", "OrderID", @"OrderID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
            this.AddElementFieldMapping(@"ThreeDCartOrderNote", "ThreeDCartOrderID", @"ThreeDCartOrderID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
            this.AddElementFieldMapping(@"ThreeDCartOrderNote", "PrivateNote", @"PrivateNote", false, (int)System.Data.SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
            // Date and Note are the only nullable fields of this entity, so a row may lack a
            // timestamp or text; Note is limited to 255 characters.
            this.AddElementFieldMapping(@"ThreeDCartOrderNote", "Date", @"Date", true, (int)System.Data.SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
            this.AddElementFieldMapping(@"ThreeDCartOrderNote", "Note", @"Note", true, (int)System.Data.SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), 5);
        }

        /// <summary>Creates all mappings for ThreeDCartOrderItemEntity</summary>
        private void InitThreeDCartOrderItemEntityMappings()
        {
            // Seven fields, indexed 0 to 6; unlike the other three entities this one has no
            // OrderID field, only ThreeDCartOrderID.
            this.AddElementMapping(@"ThreeDCartOrderItem", @"ThreeDCartOnline", @"Adapter", @"ThreeDCartOrderItem", 7);
            this.AddElementFieldMapping(@"ThreeDCartOrderItem", "ThreeDCartOrderID", @"ThreeDCartOrderID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
            // Code and Image are non-nullable NVarChar of 110 and 65 characters, while Name, at
            // 100, may be null.
            this.AddElementFieldMapping(@"ThreeDCartOrderItem", "Code", @"Code", false, (int)System.Data.SqlDbType.NVarChar, 110, 0, 0, false, "", null, typeof(System.String), 1);
            this.AddElementFieldMapping(@"ThreeDCartOrderItem", "Image", @"Image", false, (int)System.Data.SqlDbType.NVarChar, 65, 0, 0, false, "", null, typeof(System.String), 2);
            this.AddElementFieldMapping(@"ThreeDCartOrderItem", "Name", @"Name", true, (int)System.Data.SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(System.String), 3);
            // The Xml column is mapped to a String with length int.MaxValue, so no fixed character
            // limit is declared for it.
            this.AddElementFieldMapping(@"ThreeDCartOrderItem", "Comments", @"Comments", true, (int)System.Data.SqlDbType.Xml, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 4);
            this.AddElementFieldMapping(@"ThreeDCartOrderItem", "Qty", @"Qty", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
            this.AddElementFieldMapping(@"ThreeDCartOrderItem", "Returns", @"Returns", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
        }

        /// <summary>Creates all mappings for ThreeDCartOrderItemAttributeEntity</summary>
        private void InitThreeDCartOrderItemAttributeEntityMappings()
        {
            // Seven fields, indexed 0 to 6; like the note entity this one carries both OrderID and
            // ThreeDCartOrderID, plus an OrderDetailID.
            this.AddElementMapping(@"ThreeDCartOrderItemAttribute", @"ThreeDCartOnline", @"Adapter", @"ThreeDCartOrderItemAttribute", 7);
            this.AddElementFieldMapping(@"ThreeDCartOrderItemAttribute", "OrderID", @"OrderID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
            this.AddElementFieldMapping(@"ThreeDCartOrderItemAttribute", "ThreeDCartOrderID", @"ThreeDCartOrderID", false, (int)System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
            // OrderDetailID is Int32 with precision 10, not Int64 like the two ID fields above it.
            this.AddElementFieldMapping(@"ThreeDCartOrderItemAttribute", "OrderDetailID", @"OrderDetailID", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
            // Cost, Price, Weight and CostDifference all use Money with scale 4 and precision 19,
            // so each, Weight included, holds a Decimal such as 12.3456.
            this.AddElementFieldMapping(@"ThreeDCartOrderItemAttribute", "Cost", @"Cost", false, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 3);
            this.AddElementFieldMapping(@"ThreeDCartOrderItemAttribute", "Price", @"Price", false, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 4);
            this.AddElementFieldMapping(@"ThreeDCartOrderItemAttribute", "Weight", @"Weight", false, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 5);
            this.AddElementFieldMapping(@"ThreeDCartOrderItemAttribute", "CostDifference", @"CostDifference", false, (int)System.Data.SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 6);
        }
    }
}
