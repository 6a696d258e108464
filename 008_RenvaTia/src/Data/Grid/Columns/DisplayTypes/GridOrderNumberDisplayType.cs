using System;
using System.Drawing;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for an order's number (or another number the store gives the order), with the icon of the order's store type
    /// </summary>
    public class GridOrderNumberDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridOrderNumberDisplayType()
        {
            PreviewInputType = GridPreviewInputTypes.Text;
        }

        /// <summary>
        /// Whether the icon of the order's store type is shown
        /// </summary>
        public bool ShowStoreIcon { get; set; } = true;

        /// <summary>
        /// The sample value of a column of this type: an order number of an order of the given store type
        /// </summary>
        public static object SampleData(StoreTypeCode storeType, string orderNumber)
        {
            return Tuple.Create(storeType, orderNumber);
        }

        /// <summary>
        /// The number the column reads with the store type of the row's order
        /// </summary>
        protected override object GetEntityValue(EntityBase2 entity)
        {
            object number = base.GetEntityValue(entity);
            OrderEntity order = entity as OrderEntity;
            StoreEntity store = order == null ? null : StoreLookup.GetStore(order.StoreID);

            return Tuple.Create(store == null ? StoreTypeCode.Invalid : (StoreTypeCode) store.TypeCode, number?.ToString() ?? string.Empty);
        }

        /// <summary>
        /// The number
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return (value as Tuple<StoreTypeCode, string>)?.Item2 ?? string.Empty;
        }

        /// <summary>
        /// The icon of the order's store type, if shown
        /// </summary>
        protected override Image GetDisplayImage(object value)
        {
            Tuple<StoreTypeCode, string> number = value as Tuple<StoreTypeCode, string>;

            return ShowStoreIcon && number != null && number.Item1 != StoreTypeCode.Invalid ? EnumDescriptions.GetImage(number.Item1) : null;
        }
    }
}
