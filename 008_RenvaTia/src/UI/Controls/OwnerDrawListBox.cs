/*
 * Draws each list item itself with ribbon-style highlights and tracks which item the mouse is
 * over, so hovering gives visual feedback. The constructor switches to fixed-height owner drawing.
 * WndProc takes over background erasing so only the strip below the last item is cleared, which
 * avoids flicker behind items that OnDrawItem repaints anyway. OnMouseMove and OnMouseLeave update
 * the shared mouseOverItem index and invalidate just the old and new item rectangles. OnDrawItem
 * reads that index to choose the highlight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandRibbon.Rendering;
using RenvaTia.ApplicationCore.Appearance;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A list box that is looks a lot nicer
    /// </summary>
    public class OwnerDrawListBox : ListBox
    {
        /// <summary>
        /// Index of the item under the mouse, or -1 when there is none; the mouse handlers set it
        /// and OnDrawItem reads it.
        /// </summary>
        private int mouseOverItem = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public OwnerDrawListBox()
        {
            // Fixed owner drawing gives every item the same height and routes all item painting
            // through OnDrawItem.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            // 26 pixels leaves room around the text for the inset highlight.
            this.ItemHeight = 26;

            // ResizeRedraw repaints the whole control on resize, so the cleared strip below the
            // items follows the new size.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Intercept the Windows message
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_ERASEBKGND = 0x14;

            if (m.Msg == WM_ERASEBKGND)
            {
                // This message is handled here instead of by the base class, so the default
                // handler does not erase the whole client area.
                WmEraseBackgound(ref m);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Handle WM_ERASEBACKOUND message
        /// </summary>
        void WmEraseBackgound(ref Message m)
        {
            // For WM_ERASEBKGND, WParam holds the device context to paint into.
            var graphics = m.WParam;
            if (graphics == IntPtr.Zero)
            {
                // Without a device context nothing is painted, and zero reports that the
                // background was not erased.
                m.Result = IntPtr.Zero;
                return;
            }

            // Figure out where in the Client area the last item is
            int lastItemBottom = this.Items.Count * this.ItemHeight - AutoScrollOffset.Y;

            // If so, we have to clear the area under it
            if (lastItemBottom <= this.Bottom)
            {
                // This wraps the message's device context and is disposed once the fill is done.
                var g = Graphics.FromHdcInternal(graphics);
                g.PageUnit = GraphicsUnit.Pixel;

                // The strip runs from the last item's bottom edge down to Bottom at full width;
                // for example, 3 items of 26 pixels with no offset start the strip at 78.
                var rect = new Rectangle(0, lastItemBottom, this.Width, this.Bottom - lastItemBottom);

                g.FillRectangle(SystemBrushes.Window, rect);

                g.Dispose();
            }

            // A nonzero result tells Windows the background is erased, so it is not erased again.
            m.Result = (IntPtr)1;
        }

        /// <summary>
        /// Draw the item
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Includes itemheight padding
            if (Items.Count == 0)
            {
                // With no items there is nothing to look up in Items, so the base handler draws
                // instead.
                base.OnDrawItem(e);
                return;
            }

            string text = GetItemText(Items[e.Index]);

            Rectangle bounds = e.Bounds;
            // Shrinking by one pixel on each side keeps the highlights of neighbouring items from
            // touching.
            bounds.Inflate(-1, -1);

            // The item is drawn into an off-screen buffer of its own size and then shown in one
            // step, which avoids flicker.
            using (RibbonRenderer renderer = GridAppearance.CreateRibbonRenderer())
            using (BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.Bounds))
            {
                buffer.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);

                using (RenderingContext r = GridAppearance.CreateRenderingContext(buffer.Graphics, renderer, Font, false,
                    renderer.ColorTable.RibbonText, renderer.ColorTable.RibbonDisabledText))
                {
                    // The cases are checked in order: selected and hovered, selected and focused,
                    // selected only, and then hovered only. Each case passes a different fourth
                    // argument or state.
                    if ((e.State & DrawItemState.Selected) != 0)
                    {
                        if (mouseOverItem == e.Index)
                        {
                            renderer.DrawStandaloneHighlight(r, bounds, 1.0, 0.8, DrawState.Default);
                        }
                        else if (Focused)
                        {
                            renderer.DrawStandaloneHighlight(r, bounds, 1.0, 0.9, DrawState.Active);
                        }
                        else
                        {
                            renderer.DrawStandaloneHighlight(r, bounds, 1.0, 0.5, DrawState.Default);
                        }
                    }
                    else if (mouseOverItem == e.Index)
                    {
                        renderer.DrawStandaloneHighlight(r, bounds, 1.0, 0.0, DrawState.Default);
                    }

                    Rectangle textBounds = bounds;
                    // The text starts 10 pixels in from the highlight's left edge.
                    textBounds.Offset(10, 0);

                    renderer.DrawText(r, textBounds, text, r.ControlFont, r.StandardNearsideText, DrawState.Default, r.DefaultTextColor);
                }

                // This copies the buffered item image onto the list box.
                buffer.Render();
            }
        }

        /// <summary>
        /// Mouse is moving
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // IndexFromPoint returns -1 when the cursor is not over any item, which matches the
            // "none" value of mouseOverItem.
            int newMouseOverItem = IndexFromPoint(PointToClient(Control.MousePosition));
            if (newMouseOverItem != mouseOverItem)
            {
                int oldMouseOverItem = mouseOverItem;
                mouseOverItem = newMouseOverItem;

                // The old item is repainted to remove its hover highlight; -1 has no rectangle to
                // invalidate.
                if (oldMouseOverItem != -1)
                {
                    Invalidate(GetItemRectangle(oldMouseOverItem));
                }

                if (this.mouseOverItem != -1)
                {
                    Invalidate(GetItemRectangle(mouseOverItem));
                }
            }
        }

        /// <summary>
        /// Mouse is leaving the control
        /// </summary>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            if (mouseOverItem != -1)
            {
                int oldItem = mouseOverItem;
                mouseOverItem = -1;

                // Only the item that was hovered needs repainting.
                Invalidate(GetItemRectangle(oldItem));
            }
        }
    }
}
