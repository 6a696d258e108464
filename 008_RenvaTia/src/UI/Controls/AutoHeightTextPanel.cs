using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Hosts a read-only RichTextBox and grows in height to fit its lines
    /// </summary>
    public class AutoHeightTextPanel : UserControl
    {
        private int previousLine;
        private float lineSpacing;
        private IContainer components;
        private NonFocusableRichTextBox theRichTextBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public AutoHeightTextPanel()
        {
            InitializeComponent();

            LineHeight = TextLineSpacing.Height;

            // Get the line number of the last character
            previousLine = Editor.GetLineFromCharIndex(Editor.Text.Length + 1);

            RecalculateHeight();
        }

        /// <summary>
        /// The text contained in the richtextbox
        /// </summary>
        [Browsable(true)]
        public new string Text
        {
            get { return Editor.Text; }
            set
            {
                Editor.Text = value;
                RecalculateHeight();
            }
        }

        /// <summary>
        /// The line spacing of the richtextbox
        /// </summary>
        protected float LineHeight
        {
            get { return lineSpacing; }
            private set { lineSpacing = value; }
        }

        /// <summary>
        /// The RichTextBox used for the UI
        /// </summary>
        protected RichTextBox Editor
        {
            get { return theRichTextBox; }
        }

        /// <summary>
        /// Resize event handler
        /// </summary>
        protected virtual void HandleResize(object sender, EventArgs e)
        {
            RecalculateHeight();
        }

        /// <summary>
        /// Dynamically update the height of the control to match the number of lines
        /// </summary>
        private void RecalculateHeight()
        {
            // Check to see if the text has changed
            int newLine = Editor.GetLineFromCharIndex(Editor.Text.Length + 1);

            if (newLine != previousLine)
            {
                previousLine = newLine;

                Height = (int) LineHeight * (newLine + 1) + Margin.Bottom;
            }
        }

        /// <summary>
        /// Find the Line Spacing of the current font
        /// </summary>
        private SizeF TextLineSpacing
        {
            get
            {
                string testString = ResourceLookup.CreateTimeout("", 19);

                Graphics g = Graphics.FromHwnd(Editor.Handle);

                return g.MeasureString(testString, Editor.Font);
            }
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            string text = ResourceLookup.CreateTimeout("", 16);

            theRichTextBox = new NonFocusableRichTextBox();
            SuspendLayout();

            theRichTextBox.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)
                | AnchorStyles.Right));
            theRichTextBox.BackColor = SystemColors.Window;
            theRichTextBox.BorderStyle = BorderStyle.None;
            theRichTextBox.Cursor = Cursors.Default;

            theRichTextBox.Font = new Font(text, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            theRichTextBox.Location = new Point(-1, -2);
            theRichTextBox.Margin = new Padding(0);
            theRichTextBox.Name = text;
            theRichTextBox.ReadOnly = true;
            theRichTextBox.ScrollBars = RichTextBoxScrollBars.None;
            theRichTextBox.Size = new Size(457, 44);
            theRichTextBox.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;

            Controls.Add(theRichTextBox);

            Name = text;
            Size = new Size(457, 44);
            Resize += HandleResize;
            ResumeLayout(false);
        }

        /// <summary>
        /// RichTextBox that ignores cursor and focus messages
        /// </summary>
        private class NonFocusableRichTextBox : RichTextBox
        {
            /// <summary>
            /// WndProc entry point
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 0x20 || m.Msg == 0x7) // Set cursor or set focus messages
                {
                    return;
                }

                // Let the original process the message
                base.WndProc(ref m);
            }
        }
    }
}
