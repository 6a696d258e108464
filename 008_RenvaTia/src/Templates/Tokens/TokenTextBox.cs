using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ComponentFactory.Krypton.Toolkit;
using RenvaTia.Properties;
using RenvaTia.UI.Controls;
using RenvaTia.UI.Controls.Design;

namespace RenvaTia.Templates.Tokens
{
    /// <summary>
    /// A TextBox control that supports binding to RenvaTia data
    /// </summary>
    public class TokenTextBox : UserControl
    {
        TokenContext tokenSet;

        // Paints the cue banner over the text box
        CueBannerWindow tokenWindow;

        bool tokenTextSet = false;
        TokenDirection insertMode;

        private IContainer components = null;
        private KryptonTextBox textBox;
        private ButtonSpecAny tokenButton;
        private ButtonSpecAny editButton;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem placeholderMenuItem;

        /// <summary>
        /// The content of the text box has changed
        /// </summary>
        public event EventHandler ContentChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public TokenTextBox()
        {
            InitializeComponent();
            InitializeContextMenu();
        }

        /// <summary>
        /// Initializes the control
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            textBox.StateCommon.Border.Color1 = VisualStyleInformation.TextControlBorder;
            textBox.TextChanged += OnTextChanged;

            tokenWindow = new CueBannerWindow(this);
            tokenWindow.AssignHandle(this.textBox.TextBox.Handle);
            // Need to release handles when closing/re-opening popups/inner controls that have textboxes
            textBox.TextBox.HandleDestroyed += OnReleaseHandle;
            textBox.TextBox.HandleCreated += OnReassignHandle;
        }

        /// <summary>
        /// Handles reassigning the handle when it's re-created, for instance when you open a popup/pop-out window
        /// that has a token textbox and then re-open it
        /// </summary>
        private void OnReassignHandle(object sender, EventArgs e)
        {
            OnReleaseHandle(sender, e);

            tokenWindow = new CueBannerWindow(this);
            tokenWindow.AssignHandle(this.textBox.TextBox.Handle);
        }

        private void OnReleaseHandle(object sender, EventArgs e)
        {
            if (tokenWindow != null)
            {
                tokenWindow.ReleaseHandle();
                tokenWindow = null;
            }
        }

        /// <summary>
        /// Provider used to expose the token information to the UI control
        /// </summary>
        [Browsable(false)]
        public TokenProviderBase TokenProvider
        {
            get
            {
                if (DesignTimeCheck.HasNoRuntimeContext())
                {
                    return null;
                }

                return dataSource ?? new DefaultTokenProvider();
            }

            set
            {
                dataSource = value;
                InitializeContextMenu();
            }
        }
        TokenProviderBase dataSource = null;

        /// <summary>
        /// Whether the cue banner is shown in place of the text
        /// </summary>
        [Browsable(false)]
        public bool IsCueShown
        {
            get { return tokenTextSet; }
            set
            {
                if (value == tokenTextSet)
                {
                    return;
                }

                if (value)
                {
                    InternalSetText("");
                }

                tokenTextSet = value;
                textBox.TextBox.Invalidate();
            }
        }

        /// <summary>
        /// Controls whether selected tokens are inserted at the cursor or replace the text
        /// </summary>
        [Browsable(false)]
        public TokenDirection InsertMode
        {
            get
            {
                return insertMode;
            }
            set
            {
                if (value == insertMode)
                {
                    return;
                }

                insertMode = value;
            }
        }

        /// <summary>
        /// Whether the text box accepts multiple lines
        /// </summary>
        public bool Multiline
        {
            get
            {
                return textBox.Multiline;
            }
            set
            {
                textBox.Multiline = value;
                textBox.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None;
                textBox.AcceptsReturn = value;
            }
        }

        /// <summary>
        /// Gets or sets the maxlength of the text
        /// </summary>
        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        /// <summary>
        /// Sets the maxlength of the text
        /// </summary>
        public void SetMaxLength(int value) => MaxLength = value;

        /// <summary>
        /// The text of the control
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                return textBox.Text;
            }
            set
            {
                InternalSetText(value);

                if (tokenTextSet)
                {
                    tokenTextSet = false;
                    textBox.TextBox.Invalidate();
                }
            }
        }

        /// <summary>
        /// Token context to use for getting available tokens
        /// </summary>
        [Browsable(false)]
        public TokenContext TokenSet
        {
            get
            {
                return tokenSet;
            }
            set
            {
                if (value == tokenSet)
                {
                    return;
                }

                tokenSet = value;
                InitializeContextMenu();
            }
        }

        /// <summary>
        /// Whether the token button is visible
        /// </summary>
        [Browsable(false)]
        public bool ButtonVisible
        {
            get
            {
                return tokenButton.Visible;
            }

            set
            {
                tokenButton.Visible = value;
            }
        }

        /// <summary>
        /// Initializes the context menu
        /// </summary>
        private void InitializeContextMenu()
        {
            // Prevents the designer from throwing an exception.
            if (DesignTimeCheck.HasNoRuntimeContext())
            {
                return;
            }

            contextMenu.Items.Clear();
            var options = TokenProvider.GetTokenDefinitions(TokenSet);
            foreach (Token item in options)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Xsl, null, OnTokenMenu);
                if (!string.IsNullOrWhiteSpace(item.Description))
                {
                    contextMenu.Items.Add(new ToolStripLabel(item.Description) { Font = new Font(Font, FontStyle.Bold) });
                }
                contextMenu.Items.Add(menuItem);
                if (!string.IsNullOrWhiteSpace(item.Description))
                {
                    contextMenu.Items.Add(new ToolStripSeparator());
                }
            }

            if (contextMenu.Items.Count > 0 && contextMenu.Items[contextMenu.Items.Count - 1] is ToolStripSeparator)
            {
                contextMenu.Items.RemoveAt(contextMenu.Items.Count - 1);
            }
        }

        /// <summary>
        /// Edit the text long-form
        /// </summary>
        private void OnEdit(object sender, EventArgs e)
        {
            using (XslEditorDialog editorDlg = new XslEditorDialog())
            {
                editorDlg.XslText = textBox.Text;
                if (editorDlg.ShowDialog(this) == DialogResult.OK)
                {
                    InternalSetText(editorDlg.XslText);
                }
            }
        }

        /// <summary>
        /// Menu item for a token selected
        /// </summary>
        void OnTokenMenu(object sender, EventArgs e)
        {
            string text = ((ToolStripMenuItem) sender).Text;

            // Depending on whether they want to just change the text, or add more to what is already there, handle differently
            if (InsertMode == TokenDirection.Output)
            {
                // Need to insert at the cursor
                textBox.TextBox.Paste(text);
            }
            else
            {
                InternalSetText(text);
            }
        }

        /// <summary>
        /// Text has changed
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            if (tokenTextSet)
            {
                tokenTextSet = false;
                textBox.TextBox.Invalidate();
            }

            EventHandler handlerCopy = ContentChanged;

            if (handlerCopy != null)
            {
                handlerCopy(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Focus the text box when tokens are to be inserted at the cursor
        /// </summary>
        void OnTokenButtonClick(object sender, EventArgs e)
        {
            if (InsertMode == TokenDirection.Output)
            {
                textBox.Focus();
            }
        }

        /// <summary>
        /// Sets the text to the specified value.  Does not turn the cue banner back off
        /// </summary>
        private void InternalSetText(string text)
        {
            textBox.Text = text;

            // Move the cursor to the end of the text
            textBox.SelectionStart = textBox.Text.Length;
            textBox.SelectionLength = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of the text box
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.textBox = new KryptonTextBox();
            this.tokenButton = new ButtonSpecAny();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.placeholderMenuItem = new ToolStripMenuItem();
            this.editButton = new ButtonSpecAny();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            //
            // textBox
            //
            this.textBox.AllowButtonSpecToolTips = true;
            this.textBox.ButtonSpecs.AddRange(new ButtonSpecAny[] { this.tokenButton, this.editButton });
            this.textBox.Dock = DockStyle.Fill;
            this.textBox.Location = new Point(0, 0);
            this.textBox.Name = "textBox";
            this.textBox.PaletteMode = PaletteMode.Office2007Silver;
            this.textBox.Size = new Size(210, 21);
            this.textBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.textBox.StateCommon.Content.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.textBox.TabIndex = 221;
            //
            // tokenButton
            //
            this.tokenButton.ContextMenuStrip = this.contextMenu;
            this.tokenButton.ExtraText = "";
            this.tokenButton.Image = null;
            this.tokenButton.Style = PaletteButtonStyle.Standalone;
            this.tokenButton.Text = "";
            this.tokenButton.ToolTipBody = "Insert a token into the text.";
            this.tokenButton.ToolTipStyle = LabelStyle.SuperTip;
            this.tokenButton.ToolTipTitle = "Insert Token";
            this.tokenButton.Type = PaletteButtonSpecStyle.DropDown;
            this.tokenButton.UniqueName = "TokenButton";
            this.tokenButton.Click += new EventHandler(this.OnTokenButtonClick);
            //
            // contextMenu
            //
            this.contextMenu.Font = new Font("Segoe UI", 9F);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.placeholderMenuItem });
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new Size(181, 26);
            //
            // placeholderMenuItem
            //
            this.placeholderMenuItem.Name = "placeholderMenuItem";
            this.placeholderMenuItem.Size = new Size(180, 22);
            this.placeholderMenuItem.Text = "(No tokens)";
            this.placeholderMenuItem.ToolTipText = "No tokens are available.";
            //
            // editButton
            //
            this.editButton.ExtraText = "";
            this.editButton.Image = Resources.pencil2_small;
            this.editButton.Style = PaletteButtonStyle.Standalone;
            this.editButton.Text = "";
            this.editButton.ToolTipBody = "Edit the text in the token editor.";
            this.editButton.ToolTipStyle = LabelStyle.SuperTip;
            this.editButton.ToolTipTitle = "Edit";
            this.editButton.UniqueName = "EditButton";
            this.editButton.Click += new EventHandler(this.OnEdit);
            //
            // TokenTextBox
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textBox);
            this.Name = "TokenTextBox";
            this.Size = new Size(210, 21);
            this.Load += new EventHandler(this.OnLoad);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Paints the cue banner over the text box when it is not focused
        /// </summary>
        private class CueBannerWindow : NativeWindow
        {
            const int WM_PAINT = 0x000F;

            TokenTextBox owner;

            /// <summary>
            /// Constructor
            /// </summary>
            public CueBannerWindow(TokenTextBox owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Draw the cue banner after the text box has painted
            /// </summary>
            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);

                if (m.Msg == WM_PAINT && !owner.textBox.TextBox.Focused && owner.tokenTextSet)
                {
                    using (Graphics graphics = Graphics.FromHwnd(m.HWnd))
                    {
                        DrawCueBanner(graphics, owner.Font, new Rectangle(0, 0, owner.Width - 10, owner.Height - 4));
                    }
                }
            }

            /// <summary>
            /// Draw the cue banner text into the given bounds
            /// </summary>
            protected static void DrawCueBanner(Graphics graphics, Font font, Rectangle bounds)
            {
                TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding;
                TextRenderer.DrawText(graphics, BindingHelper.PlaceholderText, font, bounds, BindingHelper.DisabledTextColor, Color.Transparent, flags);
            }
        }
    }
}
