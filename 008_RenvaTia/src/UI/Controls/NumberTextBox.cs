/*
 * Text box for numbers only: the native number style stops non-digit keys, and any text change
 * that fails TemplatingTokenRegex is rolled back to the last accepted text.
 */
using System;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Textbox that only accepts numbers
    /// </summary>
    public class NumberTextBox : TextBox
    {
        private string previousText = string.Empty;

        protected override CreateParams CreateParams
        {
            get
            {
                // ES_NUMBER makes the native edit control refuse typed characters that are not
                // digits.
                const int ES_NUMBER = 0x2000;

                CreateParams createParams = base.CreateParams;
                createParams.Style = createParams.Style | ES_NUMBER;
                return createParams;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            if (!System.Text.RegularExpressions.Regex.Match(Text, TemplatingTokenRegex.Text).Success)
            {
                // Putting back the earlier text raises this handler again before previousText is
                // updated.
                Text = previousText;
            }

            previousText = Text;
        }

        /// <summary>
        /// Returns the value entered as an int nullable, if available
        /// </summary>
        public int? ParsedValue
        {
            get
            {
                // Empty text, non-numeric text or a number outside the int range gives null.
                if (int.TryParse(Text, out int output))
                {
                    return output;
                }

                return null;
            }
        }
    }
}
