using System.Collections.Generic;
using System.Drawing;
using Divelements.SandGrid;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// A row of the program's folder grids: a folder or an item, which may be renamed, deleted, dragged and dropped onto
    /// another row as its subclass allows, and hot-tracked under the mouse
    /// </summary>
    public abstract class BaseGridElement : GridRow
    {
        bool hotTrack;

        protected BaseGridElement()
        {
        }

        protected BaseGridElement(string text, Image image) : base(new GridCell(text, image))
        {
        }

        /// <summary>
        /// True if the row is a folder (items drop into folders)
        /// </summary>
        public bool IsFolder { get; set; }

        /// <summary>
        /// True if the row shows as the one under the mouse
        /// </summary>
        public bool HotTrack
        {
            get { return hotTrack; }
            set
            {
                hotTrack = value;
                Grid?.SandGrid?.Invalidate();
            }
        }

        /// <summary>
        /// True if clicking the hot-tracked row may select it
        /// </summary>
        public virtual bool IsValidHotTrackSelection => true;

        /// <summary>
        /// True if the row may be dragged
        /// </summary>
        public bool IsDraggable => CanDrag();

        public virtual bool CanRename() => false;

        public virtual bool CanDelete() => false;

        public virtual bool CanDrag() => false;

        /// <summary>
        /// True if the given row may be dropped on this one in the given part of it
        /// </summary>
        public virtual bool CanDrop(BaseGridElement element, GridRegion region) => false;

        /// <summary>
        /// True if this row takes the dragged row in the given part of it
        /// </summary>
        public bool RespondsToDrop(BaseGridElement element, GridRegion region) => element != this && CanDrop(element, region);

        /// <summary>
        /// Where a dragged row would drop on this row: its grid's drop position while it is the drop target, else Header (none)
        /// </summary>
        public GridRegion DragDropState => Grid?.SandGrid is DragDropGrid grid && grid.DropTargetRow == this ? grid.DropPosition : GridRegion.Header;

        /// <summary>
        /// Repaint the row as a drop target changes
        /// </summary>
        public void RefreshForDragAndDrop() => Grid?.SandGrid?.Invalidate();

        /// <summary>
        /// The rows nested under this one, at every depth
        /// </summary>
        public IEnumerable<GridRow> GetDescendants()
        {
            foreach (GridRow child in NestedRows)
            {
                yield return child;

                if (child is BaseGridElement element)
                {
                    foreach (GridRow descendant in element.GetDescendants())
                    {
                        yield return descendant;
                    }
                }
            }
        }

        /// <summary>
        /// True if the point (in grid coordinates) is on the row's expand button
        /// </summary>
        public bool IsExpandButtonAt(Point pt) => Grid != null && CalculateExpandButtonBounds(Grid.PrimaryColumn).Contains(pt);
    }

    /// <summary>
    /// A grid column whose subclasses draw its cells in their own style (SandGrid draws cells through their column)
    /// </summary>
    public class StyledGridCell : GridColumn
    {
    }
}
