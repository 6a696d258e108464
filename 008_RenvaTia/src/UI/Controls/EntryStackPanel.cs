using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.UI.Utility;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Stack of clearable text lines with a button for adding new lines
    /// </summary>
    public partial class EntryStackPanel : UserControl
    {
        public EntryStackPanel()
        {
            InitializeComponent();
            toolStrip.Renderer = new CustomToolStripRenderer();

            ResizeContainer();
            addNewLineButton.Text = ButtonText;
        }

        /// <summary>
        /// Text to show in the Add New Line button
        /// </summary>
        public string ButtonText
        {
            get => addNewLineButton.Text;
            set => addNewLineButton.Text = value;
        }

        /// <summary>
        /// Current value of the control
        /// </summary>
        public IEnumerable<string> Entries =>
            linesContainer.Controls.OfType<ClearableTextBox>()
                .Where(control => !string.IsNullOrWhiteSpace(control.Value))
                .Select(control => control.Value)
                .Reverse();

        /// <summary>
        /// Add a line for each of the given values
        /// </summary>
        public void AddEntries(IEnumerable<string> value)
        {
            foreach (string line in value)
            {
                CreateNewLine(line);
            }
        }

        /// <summary>
        /// A line has been cleared
        /// </summary>
        private void OnNegativeButtonClick(object sender, System.EventArgs e)
        {
            ClearableTextBox line = (ClearableTextBox) sender;
            line.Cleared -= OnNegativeButtonClick;

            linesContainer.Controls.Remove(line);
            ResizeContainer();
        }

        /// <summary>
        /// Add new line button has been clicked
        /// </summary>
        private void OnAddNewLineButtonClick(object sender, System.EventArgs e)
        {
            CreateNewLine(string.Empty);
        }

        /// <summary>
        /// Create a new line
        /// </summary>
        private void CreateNewLine(string value)
        {
            ClearableTextBox line = new ClearableTextBox(value)
            {
                Width = Width,
                Dock = DockStyle.Top
            };

            line.Cleared += OnNegativeButtonClick;

            linesContainer.Controls.Add(line);
            linesContainer.Controls.SetChildIndex(line, 0);

            ResizeContainer();
        }

        /// <summary>
        /// Resize the linesContainer height based on the number of lines in it
        /// </summary>
        private void ResizeContainer()
        {
            if (linesContainer.Controls.Count == 0)
            {
                linesContainer.Height = 0;
                buttonPanel.Top = 0;
            }
            else
            {
                // This algorithm of setting the height needs to stay at the control level
                // and not the child control level.  This needs to know about the
                // rest of the controls contents.
                linesContainer.Height = linesContainer.Controls.OfType<Control>().Max(c => c.Bottom);

                // Move the add new line button to account for the header lines
                buttonPanel.Top = linesContainer.Bottom;
            }

            // Resizing the control to account for the header lines and buttons
            Height = buttonPanel.Bottom;
        }
    }
}
