using System;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;

namespace RenvaTia.UI.Controls.Design
{
    /// <summary>
    /// Enumeration editor for flag enumerations.
    /// </summary>
    public class CheckedListFlagsEditor : System.Drawing.Design.UITypeEditor
    {
        // Active edit services
        private IWindowsFormsEditorService editorService;

        // The CheckListBox that is used to show the enumeration
        private CheckedListBox checkedListBox = null;

        // Indiates if teh list was activated by the mouse down or not
        private bool blockedMouseDown = false;

        /// <summary>
        /// Edit the specified value
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            if (context != null && context.Instance != null && provider != null)
            {
                // Create an instance of ListBox
                this.editorService = (IWindowsFormsEditorService) provider.GetService(typeof(IWindowsFormsEditorService));

                if (editorService != null)
                {
                    this.checkedListBox = new CheckedListBox();
                    this.checkedListBox.Height = 300;
                    this.checkedListBox.BorderStyle = BorderStyle.FixedSingle;
                    this.checkedListBox.MouseDown += new MouseEventHandler(OnOpenMouseDown);

                    this.checkedListBox.CheckOnClick = true;
                    this.checkedListBox.ItemCheck += new ItemCheckEventHandler(OnItemChecked);

                    // Current value as an int
                    int current = (int) Convert.ChangeType(value, typeof(int));

                    // Add the enumeration values
                    foreach (string enumeration in Enum.GetNames(context.PropertyDescriptor.PropertyType))
                    {
                        int enumValue = (int) Convert.ChangeType(Enum.Parse(context.PropertyDescriptor.PropertyType, enumeration), typeof(int));
                        FlagItem item = new FlagItem(enumeration, enumValue);

                        this.checkedListBox.Items.Add(item);
                    }

                    // Select the current values
                    SetCurrentValues(this.checkedListBox, current);

                    // Show the list
                    this.editorService.DropDownControl(this.checkedListBox);

                    // Get the value, and convert it back to the enumeration type
                    int result = GetValue(this.checkedListBox);
                    return Enum.ToObject(context.PropertyDescriptor.PropertyType, result);
                }
            }

            // Just return what was passed in, there is nothing more we can do!
            return value;
        }

        /// <summary>
        /// Called when a new item has been checked or unchecked
        /// </summary>
        void OnItemChecked(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox list = (CheckedListBox) sender;

            // Get the current values
            int current = GetValue(list);

            // Get the item that was just changed
            FlagItem changedItem = (FlagItem) list.Items[e.Index];

            // Determine the new value
            if (e.NewValue == CheckState.Checked)
            {
                // New behavior, None sets the value to 0
                if (changedItem.Value == 0)
                {
                    current = 0;
                }
                else
                {
                    current = current | changedItem.Value;
                }
            }
            else
            {
                current = current & ~(changedItem.Value);
            }

            SetCurrentValues(list, current);
        }

        /// <summary>
        /// Gets the current value as an intereger
        /// </summary>
        int GetValue(CheckedListBox list)
        {
            int current = 0;
            foreach (FlagItem checkedItem in list.CheckedItems)
            {
                current = current | checkedItem.Value;
            }
            return current;
        }

        /// <summary>
        /// Set the current values of the items in the list box
        /// </summary>
        void SetCurrentValues(CheckedListBox list, int current)
        {
            // Stop listening, we don't want teh recursion or false change events
            list.ItemCheck -= new ItemCheckEventHandler(OnItemChecked);

            // Go through each item in the list, and make sure everything is set accordingly
            foreach (FlagItem item in list.Items.Cast<FlagItem>().ToList())
            {
                bool check;
                if (item.Value != 0)
                {
                    // Look for the value..
                    check = (current & item.Value) == item.Value;
                }
                else
                {
                    // New behavior - None can only be checked if nothing else is
                    check = current == 0;
                }

                list.SetItemChecked(list.Items.IndexOf(item), check);
            }

            // Now start listening again
            list.ItemCheck += new ItemCheckEventHandler(OnItemChecked);
        }

        /// <summary>
        /// Valid styles are only AtDownControl
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// A mouse down that is used as a double clikc to open the editor
        /// </summary>
        void OnOpenMouseDown(object sender, MouseEventArgs e)
        {
            if (!blockedMouseDown)
            {
                // See if the event happened in the checkbox
                if (this.checkedListBox.ClientRectangle.Contains(this.checkedListBox.PointToClient(new System.Drawing.Point(e.X, e.Y))))
                {
                    // This will block double clicking that the drop down would normally do when the
                    // item is clicked once initially, causing it to immediately close again
                    checkedListBox.LostFocus += new EventHandler(OnCheckForDismiss);
                    blockedMouseDown = true;
                }
            }
        }

        /// <summary>
        /// Checked for dismissal - the user clicked in the window
        /// </summary>
        void OnCheckForDismiss(object sender, EventArgs e)
        {
            if (this.editorService != null)
            {
                editorService.CloseDropDown();
            }
        }

        /// <summary>
        /// Class used to hold a single item in the list
        /// </summary>
        class FlagItem
        {
            // The boolean type member
            private string text;

            // the value type member
            private int value;

            /// <summary>
            /// Constructor
            /// </summary>
            public FlagItem(string text, int value)
            {
                this.text = text;
                this.value = value;
            }

            /// <summary>
            /// Gets the text of the item
            /// </summary>
            public string Text
            {
                get
                {
                    return text;
                }
            }

            /// <summary>
            /// Gets the value of the item
            /// </summary>
            public int Value
            {
                get
                {
                    return value;
                }
            }

            /// <summary>
            /// Returns the type member
            /// </summary>
            public override string ToString()
            {
                return text;
            }
        }
    }
}
