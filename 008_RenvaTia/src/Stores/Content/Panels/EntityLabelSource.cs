using System;
using System.Collections.Generic;
using Selteza.Shared.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Supplies the keys, key field and row labels used to keep a grid in the order of a given set of entities
    /// </summary>
    public class EntityLabelSource
    {
        // The keys, in the order they should be displayed
        List<long> ids;

        // The field that holds the key of each row
        EntityField2 keyField;

        // Creates the label of a row
        Func<EntityBase2, string> labelSelector;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityLabelSource(List<long> ids, EntityField2 keyField, Func<EntityBase2, string> labelSelector)
        {
            this.ids = ids;
            this.keyField = keyField;
            this.labelSelector = labelSelector;
        }

        /// <summary>
        /// The keys, in the order they should be displayed
        /// </summary>
        public List<long> GetIds()
        {
            return ids;
        }

        /// <summary>
        /// A copy of the field that holds the key of each row
        /// </summary>
        public EntityField2 CloneKeyField()
        {
            return (EntityField2) keyField.Clone();
        }

        /// <summary>
        /// Get the key value of the given entity
        /// </summary>
        public long GetKeyValue(EntityBase2 entity)
        {
            return (long) entity.Fields[keyField.FieldIndex].CurrentValue;
        }

        /// <summary>
        /// Get the label of the given entity
        /// </summary>
        public string GetLabel(EntityBase2 entity)
        {
            return labelSelector(entity);
        }

        /// <summary>
        /// Label selector that shows the order number of an order
        /// </summary>
        public static Func<EntityBase2, string> GetLabelSelector()
        {
            return entity => string.Format(ResourceLookup.CreateTimeout("", 1), ((OrderEntity) entity).OrderNumberComplete);
        }
    }
}
