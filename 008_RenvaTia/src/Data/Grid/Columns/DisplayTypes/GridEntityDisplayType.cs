using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for a column holding the key of any entity, shown by the entity's label
    /// </summary>
    public class GridEntityDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Whether the label starts with the labels of the entity's parents (the order of an item...)
        /// </summary>
        public bool IncludeTypePrefix { get; set; } = true;

        /// <summary>
        /// Whether the label may be shown as a link to the entity
        /// </summary>
        public bool AllowHyperlink { get; set; } = true;

        /// <summary>
        /// The entity of the key the column reads, with its label; null for no key
        /// </summary>
        protected override object GetEntityValue(EntityBase2 entity)
        {
            object key = base.GetEntityValue(entity);
            if (key == null || key is GridEntityDisplayInfo)
            {
                return key;
            }

            long entityID = Convert.ToInt64(key);
            EntityDescriptor descriptor = EntityLookup.GetEntityLabel(entityID);

            return new GridEntityDisplayInfo(entityID, EntityCollectionHelper.ResolveEntityType(entityID),
                descriptor == null ? string.Empty : descriptor.BuildLabel(true, IncludeTypePrefix, true));
        }

        /// <summary>
        /// The entity's label
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return (value as GridEntityDisplayInfo)?.Label ?? string.Empty;
        }
    }
}
