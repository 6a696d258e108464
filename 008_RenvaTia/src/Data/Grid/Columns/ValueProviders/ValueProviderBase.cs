using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.ValueProviders
{
    /// <summary>
    /// Reads the value a grid column shows from the row's entity
    /// </summary>
    public abstract class ValueProviderBase
    {
        readonly EntityField2 field;

        /// <summary>
        /// Constructor; the field the value comes from, if it comes from one
        /// </summary>
        protected ValueProviderBase(EntityField2 field)
        {
            this.field = field;
        }

        /// <summary>
        /// The field the value is read from, or null if it is computed
        /// </summary>
        protected EntityField2 GetField()
        {
            return field;
        }

        /// <summary>
        /// The first entity field the value is read from, or null if it is computed
        /// </summary>
        public EntityField2 FirstEntityField()
        {
            return field;
        }

        /// <summary>
        /// The value for the given entity; null for no entity
        /// </summary>
        public object GetEntityValue(EntityBase2 entity)
        {
            return entity == null ? null : GetValue(entity);
        }

        /// <summary>
        /// Read the value from the given entity
        /// </summary>
        protected abstract object GetValue(EntityBase2 entity);
    }
}
