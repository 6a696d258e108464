namespace RenvaTia.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using RenvaTia.Data.Model;
    using RenvaTia.Data.Model.EntityClasses;

    /// <summary>
    /// Used for getting a user interface friendly name for entity keys without causing a round trip
    /// </summary>
    public class EntityDescriptor
    {
        /// <summary>
        /// The format for a lookup value when it's a custom table.
        /// The tokens are {0} - Name of table
        ///</summary>
        static List<KeyValuePair<EntityType, string>> customLookupFormats = new List<KeyValuePair<EntityType, string>>()
        {
            new KeyValuePair<EntityType, string>(EntityType.ShipmentCustomsItemEntity, "Customs Item.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.OrderPaymentDetailEntity, "Order Payment Detail.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.CustomerEntity, "Customer.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.StoreEntity, "Store.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.OrderEntity, "Order.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.OrderItemEntity, "Order Item.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.OrderAddressEntity, "Order Address.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.ShipmentEntity, "Shipment.{0}"),
            new KeyValuePair<EntityType, string>(EntityType.CustomerAddressEntity, "Customer Address.{0}"),
        };

        /// <summary>
        /// Returns a list of all supported EntityTypes
        /// </summary>
        public static List<EntityType> GetEntityTypes() => customLookupFormats.Select(kvp => kvp.Key).ToList();

        // the entity object
        ObjectLabelEntity objectLabel;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityDescriptor(ObjectLabelEntity objectLabel)
        {
            this.objectLabel = objectLabel;
        }

        /// <summary>
        /// Indicates if the referenced entity has been deleted
        /// </summary>
        public bool HasBeenDeleted()
        {
            return objectLabel.IsDeleted;
        }

        /// <summary>
        /// Indicates if this is a phantom ID (a negative ID reserved for an entiy type)
        /// </summary>
        public bool IsTemporary()
        {
            return objectLabel.EntityID < 0;
        }

        /// <summary>
        /// The ParentID of the object
        /// </summary>
        public long? GetParentId()
        {
            return objectLabel.ParentID;
        }

        /// <summary>
        /// The label of just this object
        /// </summary>
        public string GetLabel()
        {
            return objectLabel.Label;
        }

        /// <summary>
        /// The full hierarchy label of the entity, traversed up the parent chain to give a full breadcrumb path.
        /// </summary>
        public string GetDisplayLabel()
        {
            return BuildLabel(true, true, true);
        }

        /// <summary>
        /// The full hierarchy label of the entity with options to control the display of information.
        /// </summary>
        public string BuildLabel(bool translateRoot, bool includeParents, bool includeDeletedDetails)
        {
            string hierarchyLabel = GetTranslatedLabel(objectLabel, translateRoot);

            if (includeParents)
            {
                string parentLabel = GetParentHierarchyLabel(objectLabel.EntityID, objectLabel.ParentID, translateRoot);
                if (!string.IsNullOrEmpty(parentLabel))
                {
                    hierarchyLabel += $" of {parentLabel}";
                }
            }

            // If this object has been Deleted and the user wants to know about that, add the 'Deleted' suffix
            if (includeDeletedDetails && HasBeenDeleted())
            {
                hierarchyLabel += " (Deleted)";
            }

            return hierarchyLabel;
        }

        /// <summary>
        /// Gets the parent hierarchy label.
        /// </summary>
        private string GetParentHierarchyLabel(long childID, long? parentID, bool translateRoot)
        {
            // Our parent is null, no label to parse
            if (!parentID.HasValue)
            {
                return string.Empty;
            }

            // This is our root and we are currently under it, skip it so:
            //      "Orders of Store" would say just "Orders"
            if (EntityCollectionHelper.ResolveEntityType(parentID.Value) == EntityType.StoreEntity)
            {
                return string.Empty;
            }

            var parentLabel = EntityLookup.GetEntityLabel(parentID.Value);
            string thisLabel = GetTranslatedLabel(parentLabel.objectLabel, translateRoot);

            string parentHierarchyLabel = GetParentHierarchyLabel(parentID.Value, parentLabel.objectLabel.ParentID, translateRoot);

            return !string.IsNullOrEmpty(parentHierarchyLabel) ?
                $"{parentHierarchyLabel} of {thisLabel}" :
                thisLabel;
        }

        /// <summary>
        /// The translated version of the label
        /// </summary>
        private static string GetTranslatedLabel(ObjectLabelEntity label, bool translate)
        {
            string value = label.Label;

            // Check to see if there is a translation of the Label stored for ourselves by type
            if (label.EntityID >= 0 && translate)
            {
                EntityType ourType = EntityCollectionHelper.ResolveEntityType(label.EntityID);
                if (!customLookupFormats.Any(kvp => kvp.Key == ourType))
                {
                    throw new InvalidOperationException($"Unsupported EntityType for " +
                        $"EntityID {label.EntityID}");
                }

                KeyValuePair<EntityType, string> customLookupFormat = customLookupFormats.Single(kvp => kvp.Key == ourType);

                return string.Format(customLookupFormat.Value, label.Label);
            }

            // If we couldn't translate or wasn't going to, return for ourselves
            return value;
        }
    }
}
