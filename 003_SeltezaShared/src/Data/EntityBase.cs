using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Wraps an entity and gives access to its fields by name, or keeps the
    /// field values in a dictionary when there is no entity
    /// </summary>
    public class EntityBase
    {
        Dictionary<string, object> keyedFieldValues;
        IEntity2 entity;
        string memo;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public EntityBase() =>
            keyedFieldValues = new Dictionary<string, object>();

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityBase(IEntity2 entity, string memo)
        {
            if (entity == null)
            {
                throw new ArgumentNullException(nameof(entity));
            }

            if (memo == null)
            {
                memo = string.Empty;
            }

            this.entity = entity;
            this.memo = memo;
        }

        /// <summary>
        /// Gets the underlying entity interface
        /// </summary>
        public IEntity2 GetEntity() => entity;

        /// <summary>
        /// Gets the prefix used for field names
        /// </summary>
        public string GetFieldPrefix() => memo;

        /// <summary>
        /// Get a property value
        /// </summary>
        protected T GetFieldValue<T>(string property)
        {
            if (keyedFieldValues != null)
            {
                return keyedFieldValues.TryGetValue(property, out object val) ? (T) val : GetDefaultValue<T>();
            }

            IEntityField2 field = entity.Fields[memo + property];

            return field == null || field.CurrentValue == null ? GetDefaultValue<T>() : (T) field.CurrentValue;
        }

        /// <summary>
        /// The default value for the given type
        /// </summary>
        private static T GetDefaultValue<T>() => typeof(T) == typeof(string) ? (T)(object)"" : default(T);

        /// <summary>
        /// Set a property value
        /// </summary>
        protected void SetFieldValue(string property, object value)
        {
            if (keyedFieldValues != null)
            {
                keyedFieldValues[property] = value;
            }
            else
            {
                IEntityField2 fieldField = entity.Fields[memo + property];

                // Only set if not equal
                if (fieldField == null || (fieldField.CurrentValue?.Equals(value) ?? false))
                {
                    return;
                }

                entity.SetNewFieldValue(memo + property, value);
            }
        }

        /// <summary>
        /// Check if the given field exists in the original dictionary
        /// </summary>
        protected bool HasFieldValue(string fieldName)
        {
            if (keyedFieldValues != null)
            {
                return keyedFieldValues.ContainsKey(fieldName);
            }

            return entity.Fields[memo + fieldName] != null;
        }

        /// <summary>
        /// Get a new object of T that has the same underlying values as the origin 
        /// </summary>
        public T CloneAs<T>() where T : EntityBase, new()
        {
            T newTracker = new T { entity = entity, memo = memo, keyedFieldValues = keyedFieldValues };

            return newTracker;
        }
    }
}
