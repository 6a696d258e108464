/*
 * Registers with the LLBLGen persistence-info base class how the Customer entity maps onto a table
 * and its thirty columns: one element mapping, then one field mapping per column. Each table and
 * column name is obtained at run time from NullEntity.GetString, called with an empty string and
 * the same table id, and is never written as a literal. The element mapping is added before its
 * fields because it declares the field count that the indexed field mappings then fill.
 */
namespace RenvaTia.Data.Model {
    using System;
    using System.ComponentModel;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// Persistence Info provider, which provides the persistence info for the entities.
    /// </summary>
    internal partial class PersistenceInfoProviderCore
        : PersistenceInfoProviderBase
    {        
        /// <summary>
        /// Registers the mapping of the Customer entity and its fields.
        /// </summary>
        private void InitCustomerEntityMappings()
        {
            // Every name lookup below takes this value, so changing it changes the argument of
            // each GetString call, for the table and for all of its columns alike.
            int uniqueTableId = 14;
            // Declares the element with a field count of 30 and index 0. The count must equal the
            // number of AddElementFieldMapping calls that follow, whose last argument runs from 0
            // to 29. Adding or removing a column therefore means updating this count and keeping
            // those indexes contiguous.
            this.AddElementMapping("Core", "Customer", "Customer", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), 30, 0);
            // Index 0 is the only column flagged as identity. It is a non-nullable bigint with
            // precision 19 and sequence name "IDENTITY", read as Int64. After the database type,
            // the positional arguments are maximum length, precision, scale, identity flag,
            // sequence name, type converter (none anywhere here) and .NET type.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "bigint", 0, (byte)19, (byte)0, true, "IDENTITY", (TypeConverter)null, typeof(System.Int64), 0);
            // Numeric columns such as this int pass 0 as their length and give a precision
            // instead, here 10. With a null converter the value is read directly as the stated
            // Int32.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "int", 0, (byte)10, (byte)0, false, "", (TypeConverter)null, typeof(System.Int32), 1);
            // This is the first of four columns passed true in the nullable slot, at indexes 2,
            // 27, 28 and 29; every other column is non-nullable. String columns give their maximum
            // length, here 50, and leave precision and scale at 0.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), true, "nvarchar", 50, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 2);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 30, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 3);
            // Index 4 is the widest nvarchar column, with a length of 1000.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 1000, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 4);
            // Indexes 5 and 6 use varchar instead of nvarchar, both with length 1000. They still
            // map to String.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "varchar", 1000, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 5);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "varchar", 1000, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 6);
            // Index 7 is a second non-nullable int with precision 10, set up the same way as index
            // 1.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "int", 0, (byte)10, (byte)0, false, "", (TypeConverter)null, typeof(System.Int32), 7);
            // Indexes 8 and 9 are bit columns mapped to Boolean. They carry no length, precision
            // or scale.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "bit", 0, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.Boolean), 8);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "bit", 0, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.Boolean), 9);
            // Indexes 10 to 23 are all non-nullable nvarchar columns mapped to String. They differ
            // only in the length passed, which ranges here from 20 to 100.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 50, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 10);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 30, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 11);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 30, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 12);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 30, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 13);
            // Indexes 14, 15 and 16 share a length of 60, while indexes 11, 12 and 13 just above
            // share 30.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 60, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 14);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 60, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 15);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 60, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 16);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 50, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 17);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 50, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 18);
            // Widths are set per call, for example 20 here, 25 at index 21, 35 at index 22 and 100
            // at index 23. A column resized in the table needs its value changed in its own call.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 20, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 19);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 50, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 20);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 25, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 21);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 35, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 22);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "nvarchar", 100, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 23);
            // Index 24 is the last varchar column, with a length of 20, and it maps to String like
            // the nvarchar columns.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "varchar", 20, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.String), 24);
            // Index 25 (int) and index 26 (bit) are the last non-nullable columns. The three
            // mappings after them are all passed true for nullable.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "int", 0, (byte)10, (byte)0, false, "", (TypeConverter)null, typeof(System.Int32), 25);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), false, "bit", 0, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.Boolean), 26);
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), true, "bigint", 0, (byte)10, (byte)0, false, "", (TypeConverter)null, typeof(System.Int32), 27);
            // A nullable uniqueidentifier mapped to Guid, with no length, precision or scale.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), true, "uniqueidentifier", 0, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.Guid), 28);
            // This is the final mapping. Its index of 29 is the highest one, matching the field
            // count of 30 declared in the element mapping.
            this.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), "Core", RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", uniqueTableId), true, "int", 0, (byte)0, (byte)0, false, "", (TypeConverter)null, typeof(System.Boolean), 29);
        }
    }
}
