using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Panel for the grid displaying the notes of an order or customer
    /// </summary>
    public class OrderItemsPanel : SelectedKeyPanel
    {
        PanelLayout mode;
        List<NoteEntity> notes;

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
                notes = new List<NoteEntity>();
            }
        }

        /// <summary>
        /// EntityType of the panel
        /// </summary>
        public override EntityType EntityType => EntityType.NoteEntity;

        /// <summary>
        /// Scopes the panel has the option of updating for
        /// </summary>
        public override FilterTarget[] FilterTargets => new FilterTarget[] { FilterTarget.Orders, FilterTarget.Customers };

        /// <summary>
        /// The notes kept in memory for the alternate layout
        /// </summary>
        public List<NoteEntity> Notes => notes;

        /// <summary>
        /// Empty the panel (and the notes kept in memory)
        /// </summary>
        public void ClearContent()
        {
            notes?.Clear();
            Release();
        }

        /// <summary>
        /// Show the notes of the given order or customer; the alternate layout takes a copy of them in memory
        /// </summary>
        public void LoadContent(long entityID)
        {
            if (mode == PanelLayout.Alternate)
            {
                notes.Clear();
                notes.AddRange(OrderLoader.GetRelatedEntities(entityID, EntityType.NoteEntity).Cast<NoteEntity>());
            }

            LoadEntity(entityID);
        }

        /// <summary>
        /// Called when the panel needs to retrieve the page to fetch the notes for its current key.
        /// </summary>
        protected override GridPage CreatePage(long relationValue)
        {
            if (mode == PanelLayout.Default)
            {
                return new IdListPagingSource(relationValue, EntityType.NoteEntity);
            }

            return new EntityPager<NoteEntity>(notes);
        }
    }
}
