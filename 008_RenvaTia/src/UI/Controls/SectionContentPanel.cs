using System;
using System.Collections;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A drop-down list of objects, each shown through a selector, whose value is the selected object itself
    /// </summary>
    public class SectionContentPanel : ComboBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SectionContentPanel()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Gives the text shown for an item (none: the item's own text)
        /// </summary>
        public Func<object, string> DisplayTextSelector { get; set; }

        /// <summary>
        /// The selected item
        /// </summary>
        public new object SelectedValue
        {
            get => SelectedItem;
            set => SelectedItem = value;
        }

        /// <summary>
        /// Replace the items with the given ones
        /// </summary>
        public void SetItems(IEnumerable items)
        {
            Items.Clear();

            foreach (object item in items)
            {
                Items.Add(item);
            }
        }

        /// <summary>
        /// Show the item through the selector
        /// </summary>
        protected override void OnFormat(ListControlConvertEventArgs e)
        {
            base.OnFormat(e);

            if (DisplayTextSelector != null)
            {
                e.Value = DisplayTextSelector(e.ListItem);
            }
        }
    }
}
