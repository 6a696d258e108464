using System.Linq;
using System.Windows.Forms;
using RenvaTia.AddressValidation;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Controls
{
    /// <summary>
    /// How an AddressEditor shows its fields
    /// </summary>
    public enum AddressDisplayMode
    {
        /// <summary>The fields can be edited</summary>
        Normal,

        /// <summary>The fields are shown but can't be edited (another editor's address is copied in)</summary>
        ReadOnly
    }

    /// <summary>
    /// The editor's state toward the addresses it edits: whether its fields can be edited, copying another
    /// editor's fields, and letting go of the loaded addresses
    /// </summary>
    public partial class AddressEditor
    {
        private AddressDisplayMode displayMode;
        private bool addressFieldsEnabled = true;

        /// <summary>
        /// Whether the fields can be edited or are only shown
        /// </summary>
        public AddressDisplayMode DisplayMode
        {
            get { return displayMode; }
            set
            {
                displayMode = value;
                UpdateFieldState();
            }
        }

        /// <summary>
        /// Whether the fields are enabled
        /// </summary>
        public bool AddressFieldsEnabled
        {
            get { return addressFieldsEnabled; }
            set
            {
                addressFieldsEnabled = value;
                UpdateFieldState();
            }
        }

        /// <summary>
        /// The store the edited addresses belong to
        /// </summary>
        public StoreEntity Store { get; set; }

        /// <summary>
        /// The validated addresses known for the edited addresses
        /// </summary>
        public ValidationResult ValidatedAddress { get; set; }

        /// <summary>
        /// Where the editor's addresses may be taken from (none when null)
        /// </summary>
        public object AccountSource { get; set; }

        /// <summary>
        /// Whether the controls that validate the edited address are offered
        /// </summary>
        public bool EnableValidationControls { get; set; }

        /// <summary>
        /// Whether the editor shows another editor's address copied in rather than its own
        /// </summary>
        public bool IsLinked => displayMode == AddressDisplayMode.ReadOnly;

        /// <summary>
        /// Show the other editor's fields as they stand there (a field differing among its addresses stays so)
        /// </summary>
        public void CopyFrom(AddressEditor other)
        {
            loading = true;

            try
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    rows[i].Input.Text = other.rows[i].Input.Text;
                    SetMultiValued(rows[i].Input, other.IsMultiValued(other.rows[i].Input));
                }
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Let go of the loaded addresses: the fields stay as shown and are saved nowhere until addresses are loaded
        /// </summary>
        public void Unbind()
        {
            loaded.Clear();
        }

        /// <summary>
        /// Put the focus in the first field shown
        /// </summary>
        public void FocusFirstField()
        {
            VisibleRows().FirstOrDefault()?.Input.Focus();
        }

        /// <summary>
        /// Enable the inputs as the editor's enabled state and display mode say
        /// </summary>
        private void UpdateFieldState()
        {
            foreach (FieldRow row in rows)
            {
                row.Input.Enabled = addressFieldsEnabled;

                if (row.Input is TextBoxBase textBox)
                {
                    textBox.ReadOnly = displayMode == AddressDisplayMode.ReadOnly;
                }
                else
                {
                    row.Input.Enabled = addressFieldsEnabled && displayMode != AddressDisplayMode.ReadOnly;
                }
            }
        }
    }
}
