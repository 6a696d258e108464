using Divelements.SandGrid;
using RenvaTia.Data.Grid.Columns;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// A row of a paged grid: its entity is fetched from the grid's pager when the row is first shown
    /// </summary>
    public class PagedGridRow : EntityRow, PageCursor
    {
        /// <summary>
        /// The paged grid the row belongs to
        /// </summary>
        public IPagedGrid EntityGrid => Grid?.SandGrid as IPagedGrid;

        /// <summary>
        /// The key of the row's entity: the loaded entity's, else the one the grid's pager holds at the row's position
        /// </summary>
        long? PageCursor.EntityID => EntityID ?? EntityGrid?.GetPager()?.GetKeyAt(Index);

        /// <summary>
        /// The value of a column: the row's entity's value as the column's display type shows it
        /// </summary>
        public override object GetCellValue(GridColumn column)
        {
            EntityColumn entityColumn = column as EntityColumn;
            if (entityColumn == null)
            {
                return base.GetCellValue(column);
            }

            if (Entity == null && EntityGrid != null)
            {
                Entity = EntityGrid.GetEntityFromIndex(Index, null);
                EntityID = Entity == null ? (long?) null : (long) Entity.Fields.PrimaryKeyFields[0].CurrentValue;
                EntityGrid.HighlightRow(this);
            }

            return Entity == null ? null : entityColumn.Definition.DisplayType.FormatValue(Entity).Text;
        }
    }
}
