using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.ValueProviders
{
    /// <summary>
    /// Reads the current value of a field from an entity
    /// </summary>
    public static class FieldValueReader
    {
        /// <summary>
        /// The entity's current value of the field; null if the entity has no such field
        /// </summary>
        public static object ReadValue(EntityBase2 entity, EntityField2 field)
        {
            IEntityField2 entityField = entity.Fields[field.Name];

            return entityField == null ? null : entityField.CurrentValue;
        }
    }
}
