using System;
using System.Drawing;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// What a store column shows of the store
    /// </summary>
    public enum StoreProperty
    {
        StoreName,
        StoreType
    }

    /// <summary>
    /// Display type for the key of a store, shown by the store's name or type, with the type's icon if asked
    /// </summary>
    public class GridStoreDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// A store's text and icon as the column shows them (also the column's sample value)
        /// </summary>
        public class DisplayData
        {
            /// <summary>
            /// The text shown
            /// </summary>
            public string StoreText { get; set; }

            /// <summary>
            /// The icon shown
            /// </summary>
            public Image StoreIcon { get; set; }
        }

        readonly StoreProperty storeProperty;

        /// <summary>
        /// Constructor
        /// </summary>
        public GridStoreDisplayType(StoreProperty storeProperty)
        {
            this.storeProperty = storeProperty;
        }

        /// <summary>
        /// Whether the store type's icon is shown
        /// </summary>
        public bool ShowIcon { get; set; }

        /// <summary>
        /// The store's text and icon for the store key the column reads; null for no (or a deleted) store
        /// </summary>
        protected override object GetEntityValue(SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 entity)
        {
            object key = base.GetEntityValue(entity);
            if (key == null || key is DisplayData)
            {
                return key;
            }

            StoreEntity store = StoreLookup.GetStore(Convert.ToInt64(key));
            if (store == null)
            {
                return null;
            }

            StoreTypeCode typeCode = (StoreTypeCode) store.TypeCode;

            return new DisplayData
            {
                StoreText = storeProperty == StoreProperty.StoreName ? store.StoreName : EnumDescriptions.GetDescription(typeCode),
                StoreIcon = EnumDescriptions.GetImage(typeCode)
            };
        }

        /// <summary>
        /// The store's text
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return (value as DisplayData)?.StoreText ?? string.Empty;
        }

        /// <summary>
        /// The store type's icon, if shown
        /// </summary>
        protected override Image GetDisplayImage(object value)
        {
            return ShowIcon ? (value as DisplayData)?.StoreIcon : null;
        }
    }
}
