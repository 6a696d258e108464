using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Exposes a TextBox that only accepts text matching a pattern
    /// </summary>
    public class PatternTextBox : TextBox
    {
        private bool inTextChanged = false;
        private int lastSelectionStart = 0;
        private string lastText;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public PatternTextBox()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only allow text that matches the pattern
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            if (inTextChanged)
            {
                return;
            }

            Regex validateDimensions = new Regex(ResourceLookup.CreateTimeout("", 18));

            if (validateDimensions.Match(Text).Success)
            {
                // If successful, store off the last selection and value
                lastSelectionStart = SelectionStart;
                lastText = Text;
            }
            else
            {
                inTextChanged = true;

                // Replace the text with the last known good value
                Text = lastText;

                // Move the cursor back to where it started
                SelectionStart = lastSelectionStart;

                // Ensure that there's no "selection" since we're just modifying position
                // this can happen if the user drags inside of the text field
                SelectionLength = 0;

                inTextChanged = false;
            }
        }

        /// <summary>
        /// Remove a trailing suffix character when leaving the control
        /// </summary>
        private void OnLeave(object sender, EventArgs e)
        {
            if (Text.EndsWith(ResourceLookup.CreateTimeout("", 15), StringComparison.OrdinalIgnoreCase))
            {
                Text = Text.Substring(0, Text.Length - 1);
            }
        }

        /// <summary>
        /// Store the selection point on a mouse up
        /// </summary>
        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            CacheSelection();
        }

        /// <summary>
        /// Store the selection point on a key up
        /// </summary>
        private void OnKeyUp(object sender, KeyEventArgs e)
        {
            CacheSelection();
        }

        /// <summary>
        /// If the last known text is the current text, then we are sure the last cursor point is in the correct position
        /// </summary>
        private void CacheSelection()
        {
            if (Text == lastText)
            {
                lastSelectionStart = SelectionStart;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support - do not modify the contents of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.TextChanged += new EventHandler(OnTextChanged);
            this.KeyUp += new KeyEventHandler(OnKeyUp);
            this.Leave += new EventHandler(OnLeave);
            this.MouseUp += new MouseEventHandler(OnMouseUp);
            this.ResumeLayout(false);
        }
    }
}
