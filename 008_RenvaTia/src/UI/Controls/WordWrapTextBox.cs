using System.Windows.Forms;
using System;
using Selteza.Shared.Utility;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Takes a long string that supports being ellipsized and automatically ellipses it within the width of the control as needed
    /// Note:  This isn't a 100% true control.  Text does not stay in sync.  It doesn't track user changes real time.  It is
    /// just an improvement when initially setting and displaying text.
    /// </summary>
    public class WordWrapTextBox : TextBox
    {
        bool protectValue = false;

        string actualText = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public WordWrapTextBox()
        {
            SizeChanged += OnSizeChanged;
        }

        /// <summary>
        /// The resizing logic that can do automatic ellipsize
        /// </summary>
        void OnSizeChanged(object sender, EventArgs e)
        {
            ProcessActualText();
        }

        /// <summary>
        /// Determine if the text needs to be elliplzed
        /// </summary>
        void ProcessActualText()
        {
            string visualizedText = string.IsNullOrEmpty(actualText) ? "" : actualText.Ellipsize(this.Width - 2);
            if (visualizedText != base.Text)
            {
                protectValue = true;
                base.Text = visualizedText;
                protectValue = false;
            }
        }

        /// <summary>
        /// Gets set to the original value - versus the ellipsized value
        /// </summary>
        public override string Text
        {
            get
            {
                if (!protectValue && actualText != null)
                {
                    return actualText;
                }

                return base.Text;
            }
            set
            {
                actualText = value;
                ProcessActualText();
            }
        }

        /// <summary>
        /// Our change keeps the actualText in sync with actual user changes.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!protectValue)
            {
                actualText = base.Text;
            }

            base.OnTextChanged(e);
        }
    }
}
