using System;
using System.Collections.Generic;
using System.Linq;
using Divelements.SandGrid;
using RenvaTia.Data;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Panel for the grid displaying the items of an order
    /// </summary>
    public class ItemsPanel : SelectedKeyPanel
    {
        PanelLayout mode;
        List<OrderItemEntity> items;
        long? loadedOrderID;
        EventHandler dataChanged;

        /// <summary>
        /// Add a handler for when the items in memory (the alternate layout) are loaded again
        /// </summary>
        public void AddDataChanged(EventHandler handler)
        {
            dataChanged += handler;
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize(Guid key, GridColumnContext columnDefinition, Action<ColumnLayout> columnClickCallback)
        {
            Initialize(key, columnDefinition, PanelLayout.Default, columnClickCallback);
        }

        /// <summary>
        /// Initialize. Allows specification of the panel layout. Defaults to the default layout.
        /// </summary>
        public void Initialize(Guid key, GridColumnContext columnDefinition, PanelLayout mode, Action<ColumnLayout> columnClickCallback)
        {
            this.mode = mode;

            base.Initialize(key, columnDefinition, columnClickCallback);

            if (mode == PanelLayout.Alternate)
            {
                items = new List<OrderItemEntity>();
            }
        }

        /// <summary>
        /// EntityType of the panel
        /// </summary>
        public override EntityType EntityType => EntityType.OrderItemEntity;

        /// <summary>
        /// Scopes the panel has the option of updating for
        /// </summary>
        public override FilterTarget[] FilterTargets => new FilterTarget[] { FilterTarget.Orders };

        /// <summary>
        /// The items kept in memory for the alternate layout
        /// </summary>
        public List<OrderItemEntity> GetOrderItems() => items;

        /// <summary>
        /// The ID of the selected item, if exactly one is selected
        /// </summary>
        public long? GetSelectedItemId() =>
            grid.SelectionTracker().GetCount() == 1 ? grid.SelectionTracker().GetKeys().First() : (long?) null;

        /// <summary>
        /// Select the row of the given item (none when null)
        /// </summary>
        public void SetSelectedItemId(long? value)
        {
            foreach (GridRow row in grid.Rows)
            {
                row.Selected = value.HasValue && (row as EntityRow)?.EntityID == value;
            }
        }

        /// <summary>
        /// Called when the panel needs to retrieve the page to fetch the items for its current orderID.
        /// </summary>
        protected override GridPage CreatePage(long relationValue)
        {
            if (mode == PanelLayout.Default)
            {
                return new IdListPagingSource(relationValue, EntityType.OrderItemEntity);
            }

            // The alternate layout works on a copy in memory of the order's items, taken once per order
            if (loadedOrderID != relationValue)
            {
                loadedOrderID = relationValue;
                items.Clear();
                items.AddRange(OrderLoader.GetRelatedEntities(relationValue, EntityType.OrderItemEntity).Cast<OrderItemEntity>());
                dataChanged?.Invoke(this, EventArgs.Empty);
            }

            return new EntityPager<OrderItemEntity>(items);
        }
    }
}
