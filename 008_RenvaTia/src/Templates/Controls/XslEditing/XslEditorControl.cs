using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Templates.Controls.XslEditing
{
    /// <summary>
    /// Editor for the XSL text of a token: a text box whose context menu inserts the available tokens at the caret
    /// </summary>
    public class XslEditorControl : UserControl
    {
        readonly TextBox textBox = new TextBox
        {
            Dock = DockStyle.Fill,
            Multiline = true,
            AcceptsTab = true,
            AcceptsReturn = true,
            WordWrap = false,
            ScrollBars = ScrollBars.Both,
            Font = new Font(FontFamily.GenericMonospace, 9F)
        };

        Token[] availableTokens;

        /// <summary>
        /// Constructor
        /// </summary>
        public XslEditorControl()
        {
            textBox.ContextMenuStrip = new ContextMenuStrip();
            Controls.Add(textBox);
        }

        /// <summary>
        /// The tokens the context menu offers
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public Token[] AvailableTokens
        {
            get { return availableTokens; }
            set
            {
                availableTokens = value;

                textBox.ContextMenuStrip.Items.Clear();
                foreach (Token token in value ?? new Token[0])
                {
                    string xsl = token.Xsl;
                    textBox.ContextMenuStrip.Items.Add(string.IsNullOrWhiteSpace(token.Description) ? xsl : token.Description, null, (sender, e) => textBox.SelectedText = xsl);
                }
            }
        }

        /// <summary>
        /// Turns the edited token text into the complete XSL stylesheet it stands for
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public Func<string, string> XslGenerator { get; set; }

        /// <summary>
        /// The edited text
        /// </summary>
        [DefaultValue("")]
        public string TemplateText
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? string.Empty; }
        }
    }
}
