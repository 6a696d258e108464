using System;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
    /// <summary>
    /// Body of the value help tip: the help message for the editor's text, and a link that asks to close the tip
    /// </summary>
    public class ValueHelpTipControl : UserControl
    {
        private readonly TextBox messageBox = new TextBox();
        private readonly LinkLabel closeLink = new LinkLabel();
        private SyntaxEditor syntaxEditor;

        /// <summary>
        /// Raised when the close link is clicked
        /// </summary>
        public event EventHandler CloseRequested;

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueHelpTipControl()
        {
            closeLink.Text = "Close";
            closeLink.AutoSize = true;
            closeLink.Dock = DockStyle.Bottom;
            closeLink.LinkClicked += (s, e) => CloseRequested?.Invoke(this, EventArgs.Empty);

            messageBox.Multiline = true;
            messageBox.ReadOnly = true;
            messageBox.BorderStyle = BorderStyle.None;
            messageBox.ScrollBars = ScrollBars.Vertical;
            messageBox.Dock = DockStyle.Fill;

            Controls.Add(messageBox);
            Controls.Add(closeLink);
        }

        /// <summary>
        /// The editor the help is shown for; the message takes its font
        /// </summary>
        public void Init(SyntaxEditor syntaxEditor)
        {
            this.syntaxEditor = syntaxEditor;
            messageBox.Font = syntaxEditor.Font;
        }

        /// <summary>
        /// The help message shown
        /// </summary>
        public string HelpMessage
        {
            get { return messageBox.Text; }
            set { messageBox.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// Forgets the message parsed from the editor, so the next tip starts empty
        /// </summary>
        public void ResetParse()
        {
            HelpMessage = string.Empty;
        }
    }
}
