/*
 * The dialog lets the user tick which items of two context menus stay available, treating the
 * layout manager as the only record of that state. It copies the items into a list and a checkbox
 * list in the same order and reads each tick from the manager. On OK it writes each tick back and
 * refreshes visibility. Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Appearance
{
    /// <summary>
    /// Dialog for choosing which items the grid's context menus offer
    /// </summary>
    public class EditLayoutDlg : Form
    {
        private readonly ContextMenuLayoutManager layoutManager;
        /// <summary>
        /// This list runs parallel to itemList.Items: entry i is the menu item behind checkbox i,
        /// and OnOK depends on that.
        /// </summary>
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();

        private CheckedListBox itemList;
        private Button buttonOK;
        private Button buttonCancel;
        private Button buttonReset;

        /// <summary>
        /// Constructor
        /// </summary>
        public EditLayoutDlg(ContextMenuLayoutManager layoutManager)
        {
            if (layoutManager == null)
            {
                throw new ArgumentNullException("layoutManager");
            }

            this.layoutManager = layoutManager;

            InitializeComponent();
            LoadItems();
        }

        /// <summary>
        /// Show the items of both menus, checked when they are available
        /// </summary>
        private void LoadItems()
        {
            items.Clear();
            itemList.Items.Clear();

            // Separators and items without text are skipped, so they never appear in either list
            // and cannot be toggled.
            foreach (ToolStripItem item in layoutManager.PrimaryMenu.Items.Cast<ToolStripItem>()
                .Concat(layoutManager.SecondaryMenu.Items.Cast<ToolStripItem>())
                .Where(x => !(x is ToolStripSeparator) && !string.IsNullOrEmpty(x.Text)))
            {
                items.Add(item);
                // Ampersands mark mnemonics in menu text, so they are stripped for display; for
                // example, &Print shows as Print.
                itemList.Items.Add(item.Text.Replace("&", ""), layoutManager.GetAvailable(item));
            }
        }

        /// <summary>
        /// Put the menus back to their default layout
        /// </summary>
        private void OnReset(object sender, EventArgs e)
        {
            // Reset takes effect on the manager at once, so cancelling the dialog afterwards does
            // not undo it.
            layoutManager.ResetLayout();
            layoutManager.UpdateMenuVisibility();
            LoadItems();
        }

        /// <summary>
        /// Save the availability of each item to the menus
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            for (int i = 0; i < items.Count; i++)
            {
                layoutManager.SetAvailable(items[i], itemList.GetItemChecked(i));
            }

            layoutManager.UpdateMenuVisibility();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Create the controls
        /// </summary>
        private void InitializeComponent()
        {
            itemList = new CheckedListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 300), CheckOnClick = true, IntegralHeight = false };
            buttonReset = new Button { Text = "Reset", Location = new System.Drawing.Point(12, 322), Size = new System.Drawing.Size(75, 23) };
            buttonOK = new Button { Text = "OK", Location = new System.Drawing.Point(156, 322), Size = new System.Drawing.Size(75, 23) };
            buttonCancel = new Button { Text = "Cancel", Location = new System.Drawing.Point(237, 322), Size = new System.Drawing.Size(75, 23), DialogResult = DialogResult.Cancel };

            buttonReset.Click += OnReset;
            buttonOK.Click += OnOK;

            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(324, 357);
            Controls.AddRange(new Control[] { itemList, buttonReset, buttonOK, buttonCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Menu Layout";
        }
    }
}
