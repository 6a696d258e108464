using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.ValueProviders
{
    /// <summary>
    /// Gets the value of an entity field
    /// </summary>
    public class FieldValueProvider : ValueProviderBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FieldValueProvider(EntityField2 entityField) : base(entityField)
        {
            if ((object) entityField == null)
            {
                throw new ArgumentNullException(nameof(entityField));
            }
        }

        /// <summary>
        /// Retrieve the value handled by this value provider
        /// </summary>
        protected override object GetValue(EntityBase2 entity)
        {
            return FieldValueReader.ReadValue(entity, GetField());
        }
    }
}
