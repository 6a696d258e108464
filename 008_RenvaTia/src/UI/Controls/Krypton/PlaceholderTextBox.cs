using System;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.UI.Controls.Design;

namespace RenvaTia.UI.Controls.Krypton
{
    /// <summary>
    /// Shows grey placeholder text while empty and unfocused; Text always returns what the user
    /// entered, never the placeholder.
    /// </summary>
    public class PlaceholderTextBox : KryptonTextBox
    {
        // Color when default text is set
        private Color defaultTextColor = SystemColors.GrayText;

        // Default text
        private string defaultText = string.Empty;

        // Text entered by the user
        private string lastText = string.Empty;

        // Color of the user's text
        private Color textColor;

        // Used to ensure that when we are updating the text on our own, we don't save that as the actual known text
        private bool isUpdatingTextProrgammatically = false;

        /// <summary>
        /// Control has been created
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Until the control is created, textColor is Color.Empty.
            textColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Default text to display when text is empty and the control loses focus
        /// </summary>
        public string GetPlaceholderText()
        {
            return defaultText; 
        }

        /// <summary>
        /// Default text to display when text is empty and the control loses focus
        /// </summary>
        public void SetPlaceholderText(string value)
        {
            defaultText = value;
            UpdateDefaultContent();
        }
    
        /// <summary>
        /// Color of the default text
        /// </summary>
        public Color GetPlaceholderColor()
        {
            return defaultTextColor; 
        }

        /// <summary>
        /// Color of the default text
        /// </summary>
        public void SetPlaceholderColor(Color value)
        {
            defaultTextColor = value;
            UpdateDefaultContent();
        }

        /// <summary>
        /// Text of the control
        /// </summary>
        public void SetUserText(string newText)
        {
            lastText = newText;
            UpdateDefaultContent();
        }

        /// <summary>
        /// Text has been changed
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // Writes made by UpdateDefaultContent are ignored here, so the placeholder is never
            // stored as user text and raises no TextChanged.
            if (!isUpdatingTextProrgammatically)
            {
                lastText = base.Text;
                UpdateDefaultContent();
                base.OnTextChanged(e);
            }
        }

        /// <summary>
        /// Text of the control
        /// </summary>
        public override string Text
        {
            get
            {
                // Empty while only the placeholder is showing.
                return lastText;
            }
            set
            {
                // Goes through OnTextChanged, which records the value in lastText.
                base.Text = value;
            }
        }

        /// <summary>
        /// Control has gained focus
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            UpdateDefaultContent();
        }

        /// <summary>
        /// Control has lost focus
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            UpdateDefaultContent();
        }

        /// <summary>
        /// Update the contents of the default textbox if required
        /// </summary>
        private void UpdateDefaultContent()
        {
            // Don't change the Text inside the Designer
            if (DesignTimeCheck.HasNoRuntimeContext())
            {
                return;
            }

            // Note that we are updating the text programatically
            isUpdatingTextProrgammatically = true;

            // The inner TextBox is checked too because focus can sit on it rather than the outer
            // control.
            if (Focused || TextBox.Focused)
            {
                base.Text = lastText;
                StateCommon.Content.Color1 = textColor;
            }
            else
            {
                // A null or empty entry shows the placeholder in its color.
                if (string.IsNullOrEmpty(lastText))
                {
                    base.Text = defaultText;
                    StateCommon.Content.Color1 = defaultTextColor;
                }
                else
                {
                    base.Text = lastText;
                    StateCommon.Content.Color1 = textColor;
                }
            }

            // Done updating programatically
            isUpdatingTextProrgammatically = false;
        }
    }
}
