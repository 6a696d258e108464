using System;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A line of text with a button that clears the line away
    /// </summary>
    public class ClearableTextBox : UserControl
    {
        readonly TextBox textBox = new TextBox();
        readonly Button clearButton = new Button();

        /// <summary>
        /// Raised when the clear button is clicked
        /// </summary>
        public event EventHandler Cleared;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClearableTextBox(string value)
        {
            clearButton.Text = "X";
            clearButton.Width = 23;
            clearButton.Dock = DockStyle.Right;
            clearButton.Click += (s, e) => Cleared?.Invoke(this, EventArgs.Empty);

            textBox.Dock = DockStyle.Fill;
            textBox.Text = value;

            Controls.Add(textBox);
            Controls.Add(clearButton);
            Height = textBox.PreferredHeight;
        }

        /// <summary>
        /// The text of the line
        /// </summary>
        public string Value => textBox.Text;
    }
}
