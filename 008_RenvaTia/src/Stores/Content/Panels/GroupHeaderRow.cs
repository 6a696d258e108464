/*
 * Draws a group header above any row whose parent key differs from the previous row's parent key,
 * and returns the height it reserved, or 0 when no header is drawn. The parent key comes from the
 * grid's note controller. The parent entity is loaded by key, and its description is drawn in
 * bold, followed by a silver rule.
 */
using System.Drawing;
using Divelements.SandGrid.Rendering;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Grid.DetailView;

namespace RenvaTia.Stores.Content.Panels
{
    /// <summary>
    /// Grid row that draws a header above the first row of each parent group
    /// </summary>
    public class GroupHeaderRow : Data.Grid.Paging.PagedGridRow
    {
        // Render the grid row
        protected override int RenderGroupHeader(RenderingContext context, Rectangle bounds, Divelements.SandGrid.GridColumn[] columns, TextFormattingInformation[] formats)
        {
            // Stays 0 when there is no controller, no entity, or no parent change, so the row gets
            // no header space.
            int height = 0;
            OrderNotesGrid ngrid = (OrderNotesGrid)EntityGrid;
            OrderNotesController controller = ngrid.NoteController;
            if (controller != null && Entity != null)
            {
                long? prevParentKey = null;
                // For the first row, prevParentKey stays null, and null never equals a long, so
                // that row always starts a group.
                if (IndexInGrid > 0)
                {
                    GroupHeaderRow prevRow = (GroupHeaderRow)Grid.Rows[IndexInGrid - 1];
                    // If the previous row holds no entity, it is fetched from the grid by index
                    // instead.
                    var prevEntity = prevRow.Entity ?? EntityGrid.GetEntityFromIndex(IndexInGrid - 1, null);

                    if (prevEntity != null)
                    {
                        prevParentKey = controller.GetParentEntityID(prevEntity);
                    }
                }


                long thisParentKey = controller.GetParentEntityID(Entity);
                if (prevParentKey != thisParentKey)
                {
                    // The header height is reserved even if the parent entity then fails to load.
                    height = DetailViewMetrics.ParentRowHeight;

                    // Get the parent entity
                    EntityBase2 parent = OrderLoader.GetEntity(thisParentKey);

                    if (parent != null)
                    {
                        using (Font font = new Font(Font, FontStyle.Bold))
                        {
                            string entityLabel = controller.GetParentEntityDescription(parent);

                            // Measured with the bold font so the rule starts just after the drawn
                            // label.
                            int entityLabelWidth = IndependentText.MeasureText(context.Graphics, entityLabel, font, formats[0]).Width;

                            // create the topRect from which to calc the lineRect space
                            Rectangle topRect = new Rectangle(bounds.X, bounds.Y, bounds.Width, height);
                            Rectangle textRect = new Rectangle(topRect.X + 3, topRect.Y, topRect.Width, topRect.Height);

                            context.Graphics.FillRectangle(SystemBrushes.Window, topRect);

                            // The rule starts 5px past the label, which is itself indented 3px,
                            // and runs at mid-height: a height of 20 puts it at bounds.Top + 10.
                            context.Graphics.DrawLine(Pens.Silver, textRect.Left + entityLabelWidth + 5, bounds.Top + (topRect.Height / 2), bounds.Right, bounds.Top + (topRect.Height / 2));

                            IndependentText.DrawText(context.Graphics, entityLabel, font, textRect, formats[0], Color.Black);
                        }
                    }
                }
            }

            return height;
        }
    }
}
