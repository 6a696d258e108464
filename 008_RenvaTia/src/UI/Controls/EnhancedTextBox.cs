using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Text box that can stand for the values of several items at once
    /// </summary>
    public class EnhancedTextBox : TextBox
    {
        /// <summary>
        /// Whether the box stands for several differing values, so its text is no single value
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsMultiValued { get; set; }

        /// <summary>
        /// Typing a value makes it the single value of every item
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            if (Focused)
            {
                IsMultiValued = false;
            }

            base.OnTextChanged(e);
        }
    }
}
