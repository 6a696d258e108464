/*
 * Registers persistence mappings with the LLBLGen Pro base provider for two elements: one declared
 * with eighteen fields and one with twelve. Each builder fixes an id and declares the element with
 * its field count. It then maps an Int64 identity key at field index 0 and the remaining fields in
 * ascending index order through AddRegularField. Every name argument comes from a
 * NullEntity.DecodeName call with an empty string and that id.
 */
namespace RenvaTia.Data.Model
{
    /// <summary>
    /// Provides the persistence info for the entities
    /// </summary>
    internal partial class PersistenceInfoProviderFactory : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
    {
        /// <summary>
        /// Builds the element mappings of an element with eighteen fields.
        /// </summary>
        private void BuildMappingsEighteenFields()
        {
            // The same id feeds every name lookup in this method and is passed to each
            // AddRegularField call.
            int id = 5;
            // The count 18 matches the key at index 0 plus regular fields 1 through 17, so adding
            // or removing a field means changing it.
            base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), 18, 0);

            // Primary key field
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), null, typeof(System.Int64), 0);

            // Regular fields
            AddRegularField(id, 2147483647, 0, typeof(System.Byte[]), 1);
            // Each call passes the length, then the numeric value, the CLR type and the field
            // index. An Int64 gets a zero length and 19, the same values the key mapping uses.
            AddRegularField(id, 0, 19, typeof(System.Int64), 2);
            AddRegularField(id, 0, 10, typeof(System.Int32), 3);
            AddRegularField(id, 0, 10, typeof(System.Int32), 4);
            // Bounded strings carry a length of 100, 50 or 500 and a numeric value of 0.
            AddRegularField(id, 100, 0, typeof(System.String), 5);
            AddRegularField(id, 50, 0, typeof(System.String), 6);
            // 2147483647 equals int.MaxValue and is used as the length for the byte array at index
            // 1 and for some strings.
            AddRegularField(id, 2147483647, 0, typeof(System.String), 7);
            AddRegularField(id, 0, 10, typeof(System.Int32), 8);
            AddRegularField(id, 0, 19, typeof(System.Int64), 9);
            // Boolean here and DateTime at index 15 pass zero for both the length and the numeric
            // value.
            AddRegularField(id, 0, 0, typeof(System.Boolean), 10);
            AddRegularField(id, 0, 19, typeof(System.Int64), 11);
            AddRegularField(id, 0, 10, typeof(System.Int32), 12);
            AddRegularField(id, 0, 10, typeof(System.Int32), 13);
            AddRegularField(id, 0, 10, typeof(System.Int32), 14);
            AddRegularField(id, 0, 0, typeof(System.DateTime), 15);
            AddRegularField(id, 500, 0, typeof(System.String), 16);
            // Index 17 is the last of the eighteen slots declared above.
            AddRegularField(id, 0, 10, typeof(System.Int32), 17);
        }

        /// <summary>
        /// Builds the element mappings of an element with twelve fields.
        /// </summary>
        private void BuildMappingsTwelveFields()
        {
            // This id differs from the eighteen-field builder, so every name here comes from
            // DecodeName calls with 19.
            int id = 19;
            // Twelve matches the key at index 0 plus regular fields 1 through 11.
            base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), 12, 0);

            // Primary key field
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), null, typeof(System.Int64), 0);

            // Regular fields
            AddRegularField(id, 0, 19, typeof(System.Int64), 1);
            AddRegularField(id, 50, 0, typeof(System.String), 2);
            AddRegularField(id, 2147483647, 0, typeof(System.String), 3);
            AddRegularField(id, 0, 10, typeof(System.Int32), 4);
            AddRegularField(id, 0, 10, typeof(System.Int32), 5);
            AddRegularField(id, 0, 19, typeof(System.Int64), 6);
            AddRegularField(id, 0, 0, typeof(System.Boolean), 7);
            AddRegularField(id, 0, 19, typeof(System.Int64), 8);
            AddRegularField(id, 0, 10, typeof(System.Int32), 9);
            AddRegularField(id, 0, 10, typeof(System.Int32), 10);
            // Index 11 closes the twelve slots; the fields reuse the type, length and numeric
            // patterns of the eighteen-field element.
            AddRegularField(id, 0, 10, typeof(System.Int32), 11);
        }

        /// <summary>
        /// Adds the mapping of a non-identity field whose names are resolved from the given id.
        /// </summary>
        private void AddRegularField(int id, int maxLength, byte precision, System.Type dotNetType, int fieldIndex)
        {
            // Fixes every argument except length, numeric value, type and index: the same false
            // flag the key passes, an identity flag of false, an empty sequence name and no type
            // converter. For that reason the identity key keeps its own direct call in each
            // builder.
            base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.DecodeName("", id), maxLength, precision, 0, false, "", null, dotNetType, fieldIndex);
        }
    }
}
