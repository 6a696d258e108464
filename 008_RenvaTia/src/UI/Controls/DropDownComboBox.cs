using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Combo box whose items may be DropDownItems: each is drawn with its image, bold and color,
    /// and one that is not selectable can't be chosen
    /// </summary>
    public class DropDownComboBox : ComboBox
    {
        int lastSelectableIndex = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        public DropDownComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Redraw the items after they were changed
        /// </summary>
        public new void RefreshItems() => base.RefreshItems();

        /// <summary>
        /// Draw an item with its image
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();

            if (e.Index >= 0)
            {
                object item = Items[e.Index];
                DropDownItem dropDownItem = item as DropDownItem;
                int left = e.Bounds.Left + 2;

                if (dropDownItem?.Image != null)
                {
                    e.Graphics.DrawImage(dropDownItem.Image, left, e.Bounds.Top + (e.Bounds.Height - 16) / 2, 16, 16);
                    left += 20;
                }

                Color color = dropDownItem != null && dropDownItem.ForeColor != Color.Transparent && (e.State & DrawItemState.Selected) == 0 ? dropDownItem.ForeColor : e.ForeColor;

                using (Font font = new Font(e.Font, dropDownItem?.Bold == true ? FontStyle.Bold : FontStyle.Regular))
                {
                    TextRenderer.DrawText(e.Graphics, GetItemText(item), font, new Rectangle(left, e.Bounds.Top, e.Bounds.Right - left, e.Bounds.Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Go back to the last choice when an item that can't be selected is picked
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedItem is DropDownItem item && !item.Selectable)
            {
                SelectedIndex = lastSelectableIndex < Items.Count ? lastSelectableIndex : -1;
                return;
            }

            lastSelectableIndex = SelectedIndex;

            base.OnSelectedIndexChanged(e);
        }
    }
}
