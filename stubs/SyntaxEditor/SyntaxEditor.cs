// Stand-in for ActiproSoftware.SyntaxEditor (+ Addons.Xml, Addons.Dynamic), an outside code-editor library: a document
// with undo/redo, header/footer text and XML tokens, shown in a RichTextBox that colours tokens given a highlighting style.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    public enum SyntaxEditorSplitType { None, DualHorizontal, DualVertical, FourWay }
    public enum HighlightingStyleLineStyle { Solid, Dot, Dash }
    public enum HighlightingStyleBorderCornerStyle { Square, Rounded }

    /// <summary>Licence registration and background parsing service of the library; nothing to check or parse here.</summary>
    public static class SemanticParserService
    {
        public static bool IsRunning { get; private set; }
        public static void Start() { IsRunning = true; }
    }

    public struct TextRange
    {
        public TextRange(int startOffset, int endOffset)
        {
            StartOffset = Math.Min(startOffset, endOffset);
            EndOffset = Math.Max(startOffset, endOffset);
        }

        public int StartOffset { get; }
        public int EndOffset { get; }
        public int Length => EndOffset - StartOffset;

        public bool IntersectsWith(TextRange other)
        {
            return StartOffset <= other.EndOffset && other.StartOffset <= EndOffset;
        }
    }

    public class HighlightingStyle
    {
        public HighlightingStyle(string key, string name, Color foreColor, Color backColor)
        {
            Key = key;
            Name = name;
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public string Key { get; }
        public string Name { get; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>Collects the colours and border an indicator gives its span.</summary>
    public class HighlightingStyleResolver
    {
        public Color ForeColor { get; private set; } = Color.Empty;
        public Color BackColor { get; private set; } = Color.Empty;
        public Color BorderColor { get; private set; } = Color.Empty;
        public HighlightingStyleLineStyle BorderStyle { get; private set; }
        public HighlightingStyleBorderCornerStyle BorderCornerStyle { get; private set; }

        public void SetForeColor(Color color) { ForeColor = color; }
        public void SetBackColor(Color color) { BackColor = color; }

        public void ApplyBorder(Color color, HighlightingStyleLineStyle lineStyle, HighlightingStyleBorderCornerStyle cornerStyle)
        {
            BorderColor = color;
            BorderStyle = lineStyle;
            BorderCornerStyle = cornerStyle;
        }
    }

    /// <summary>Marks a span of text with colours chosen by the subclass.</summary>
    public abstract class SpanIndicator
    {
        protected SpanIndicator(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public virtual bool HasFontChange => false;

        protected virtual void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver) { }
        protected virtual void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver) { }

        public HighlightingStyleResolver Resolve()
        {
            HighlightingStyleResolver resolver = new HighlightingStyleResolver();
            ApplyHighlightingStyleColors(resolver);
            ApplyHighlightingStyleAdornments(resolver);
            return resolver;
        }
    }

    public interface IToken
    {
        string Key { get; }
        TextRange TextRange { get; }
    }

    public class DocumentModificationEventArgs : EventArgs
    {
        public DocumentModificationEventArgs(Document document, TextRange dirtyTextRange)
        {
            Document = document;
            DirtyTextRange = dirtyTextRange;
        }

        public Document Document { get; }
        public TextRange DirtyTextRange { get; }
    }

    public delegate void DocumentModificationEventHandler(object sender, DocumentModificationEventArgs e);

    public class UndoRedoStateChangedEventArgs : EventArgs { }

    public delegate void UndoRedoStateChangedEventHandler(object sender, UndoRedoStateChangedEventArgs e);

    /// <summary>Undo and redo of whole-text states.</summary>
    public class UndoRedoManager
    {
        private readonly Document document;
        private readonly Stack<string> undo = new Stack<string>();
        private readonly Stack<string> redo = new Stack<string>();

        internal UndoRedoManager(Document document)
        {
            this.document = document;
        }

        internal event EventHandler StateChanged;

        public bool CanUndo => undo.Count > 0;
        public bool CanRedo => redo.Count > 0;

        internal void Record(string previous)
        {
            undo.Push(previous);
            redo.Clear();
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Undo()
        {
            if (!CanUndo) return;
            redo.Push(document.Text);
            document.SetText(undo.Pop(), false);
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Redo()
        {
            if (!CanRedo) return;
            undo.Push(document.Text);
            document.SetText(redo.Pop(), false);
            StateChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Text edited in a SyntaxEditor, with the tokens its language finds.</summary>
    public class Document
    {
        private string text = string.Empty;
        private SyntaxLanguage language;
        private List<IToken> tokens;

        public Document()
        {
            UndoRedo = new UndoRedoManager(this);
        }

        public event DocumentModificationEventHandler TextChanged;

        public UndoRedoManager UndoRedo { get; }
        /// <summary>
        /// Header and footer text are only stored: Tokens lexes Text alone. SyntaxEditor, by
        /// contrast, parses the document as if that text stood before and after it.
        /// </summary>
        public string HeaderText { get; set; } = string.Empty;
        public string FooterText { get; set; } = string.Empty;
        public bool AutoConvertTabsToSpaces { get; set; }
        public int TabSize { get; set; } = 4;
        public object LanguageData { get; set; }

        public SyntaxLanguage Language
        {
            get { return language; }
            set { language = value; tokens = null; }
        }

        public string Text
        {
            get { return text; }
            set { SetText(value, true); }
        }

        public IList<IToken> Tokens
        {
            get
            {
                if (tokens == null)
                    tokens = language != null ? language.Lex(text) : new List<IToken>();
                return tokens;
            }
        }

        public string GetTokenText(IToken token)
        {
            return text.Substring(token.TextRange.StartOffset, token.TextRange.Length);
        }

        internal void SetText(string value, bool recordUndo)
        {
            value = value ?? string.Empty;
            if (AutoConvertTabsToSpaces)
                value = value.Replace("\t", new string(' ', TabSize));
            if (value == text) return;
            string previous = text;
            if (recordUndo)
                UndoRedo.Record(previous);
            text = value;
            tokens = null;
            int start = 0;
            while (start < previous.Length && start < value.Length && previous[start] == value[start]) start++;
            TextChanged?.Invoke(this, new DocumentModificationEventArgs(this, new TextRange(start, value.Length)));
        }
    }

    public abstract class SyntaxLanguage
    {
        /// <summary>
        /// These flags are only stored. No quick info or member list ever appears in this stub,
        /// whereas SyntaxEditor's languages show them when they are enabled.
        /// </summary>
        public bool IntelliPromptQuickInfoEnabled { get; set; } = true;
        public bool IntelliPromptMemberListEnabled { get; set; } = true;

        internal abstract List<IToken> Lex(string text);

        public void Apply(SyntaxEditor editor)
        {
            editor.Document.Language = this;
        }
    }

    public class Selection
    {
        private readonly SyntaxEditor editor;

        internal Selection(SyntaxEditor editor)
        {
            this.editor = editor;
        }

        public void SelectAll() { editor.TextBox.SelectAll(); }
    }

    /// <summary>The editor's view of its document: selection and clipboard.</summary>
    public class EditorView
    {
        private readonly SyntaxEditor editor;

        internal EditorView(SyntaxEditor editor)
        {
            this.editor = editor;
            Selection = new Selection(editor);
        }

        public Selection Selection { get; }
        public string SelectedText => editor.TextBox.SelectedText;

        public void CutToClipboard() { editor.TextBox.Cut(); }
        public void CopyToClipboard() { editor.TextBox.Copy(); }
        public void PasteFromClipboard() { editor.TextBox.Paste(); }

        public string GetCurrentWordText()
        {
            string text = editor.TextBox.Text;
            int caret = Math.Min(editor.TextBox.SelectionStart, text.Length);
            int start = caret, end = caret;
            while (start > 0 && char.IsLetterOrDigit(text[start - 1])) start--;
            while (end < text.Length && char.IsLetterOrDigit(text[end])) end++;
            return text.Substring(start, end - start);
        }
    }

    public class VisualStudio2005SyntaxEditorRenderer
    {
        public bool ResetAllPropertiesOnSystemColorChange { get; set; } = true;
    }

    /// <summary>The editor control: a RichTextBox kept in step with its Document.</summary>
    public class SyntaxEditor : UserControl
    {
        private readonly RichTextBox textBox = new RichTextBox();
        private Document document;
        private bool syncing;

        public SyntaxEditor()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.BorderStyle = BorderStyle.None;
            textBox.WordWrap = false;
            textBox.AcceptsTab = true;
            textBox.DetectUrls = false;
            textBox.Font = new Font(FontFamily.GenericMonospace, 9f);
            textBox.TextChanged += OnBoxTextChanged;
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(textBox);
            SelectedView = new EditorView(this);
            Document = new Document();
        }

        public event UndoRedoStateChangedEventHandler DocumentUndoRedoStateChanged;

        internal RichTextBox TextBox => textBox;

        public EditorView SelectedView { get; }
        public VisualStudio2005SyntaxEditorRenderer Renderer { get; set; }
        /// <summary>
        /// This flag and the ones down to WhitespaceTabsVisible, like Renderer above, are only
        /// stored: nothing in this stub reads them. So there is no split view, no indicator or line
        /// number margin, no indentation guides, no whitespace marks and no built-in context menu.
        /// Cut or copy with no selection does whatever the RichTextBox does, while in SyntaxEditor
        /// each of these settings changes the display or the editing.
        /// </summary>
        public SyntaxEditorSplitType SplitType { get; set; }
        public bool CutCopyBlankLineWhenNoSelection { get; set; }
        public bool DefaultContextMenuEnabled { get; set; }
        public bool IndentationGuidesVisible { get; set; }
        public bool IndicatorMarginVisible { get; set; }
        public bool LineNumberMarginVisible { get; set; }
        public bool WhitespaceSpacesVisible { get; set; }
        public bool WhitespaceTabsVisible { get; set; }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return textBox.ContextMenuStrip; }
            set { textBox.ContextMenuStrip = value; }
        }

        public Document Document
        {
            get { return document; }
            set
            {
                if (document != null)
                {
                    document.TextChanged -= OnDocumentTextChanged;
                    document.UndoRedo.StateChanged -= OnUndoRedoChanged;
                }
                document = value ?? new Document();
                document.TextChanged += OnDocumentTextChanged;
                document.UndoRedo.StateChanged += OnUndoRedoChanged;
                ShowDocument();
            }
        }

        private void OnUndoRedoChanged(object sender, EventArgs e)
        {
            DocumentUndoRedoStateChanged?.Invoke(this, new UndoRedoStateChangedEventArgs());
        }

        private void OnBoxTextChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            syncing = true;
            try { document.Text = textBox.Text; }
            finally { syncing = false; }
            if (textBox.Text != document.Text)
            {
                int caret = textBox.SelectionStart;
                ShowDocument();
                textBox.SelectionStart = Math.Min(caret, textBox.TextLength);
            }
            else
                BeginInvokeHighlight();
        }

        private void OnDocumentTextChanged(object sender, DocumentModificationEventArgs e)
        {
            if (!syncing)
                ShowDocument();
        }

        private void ShowDocument()
        {
            syncing = true;
            try
            {
                if (textBox.Text != document.Text)
                    textBox.Text = document.Text;
            }
            finally { syncing = false; }
            BeginInvokeHighlight();
        }

        private void BeginInvokeHighlight()
        {
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(Highlight));
        }

        /// <summary>Colours every token that carries a custom highlighting style.</summary>
        private void Highlight()
        {
            if (textBox.Text != document.Text) return;
            int start = textBox.SelectionStart, length = textBox.SelectionLength;
            syncing = true;
            try
            {
                textBox.SelectAll();
                textBox.SelectionColor = ForeColor;
                textBox.SelectionBackColor = textBox.BackColor;
                // Only DynamicTokens with a CustomHighlightingStyle are recoloured. Every other
                // token keeps the control's ForeColor and the box's BackColor from the reset
                // above, whereas SyntaxEditor also colours tokens by its language's own styles.
                foreach (IToken token in document.Tokens)
                {
                    HighlightingStyle style = (token as Addons.Dynamic.DynamicToken)?.CustomHighlightingStyle;
                    if (style == null) continue;
                    textBox.Select(token.TextRange.StartOffset, token.TextRange.Length);
                    textBox.SelectionColor = style.ForeColor;
                    textBox.SelectionBackColor = style.BackColor;
                }
                textBox.Select(start, length);
            }
            finally { syncing = false; }
        }
    }

    /// <summary>A find and replace bar attached to an editor.</summary>
    public class FindReplaceControl : UserControl
    {
        private readonly TextBox findBox = new TextBox();
        private readonly TextBox replaceBox = new TextBox();
        private readonly Button closeButton = new Button();
        private SyntaxEditor editor;
        private int searchFrom;

        public FindReplaceControl()
        {
            Button findNext = new Button { Text = "Find Next", Dock = DockStyle.Left, AutoSize = true };
            Button replace = new Button { Text = "Replace", Dock = DockStyle.Left, AutoSize = true };
            findBox.Dock = DockStyle.Top;
            replaceBox.Dock = DockStyle.Top;
            closeButton.Dock = DockStyle.Right;
            closeButton.AutoSize = true;
            Panel buttons = new Panel { Dock = DockStyle.Top, Height = 26 };
            buttons.Controls.Add(closeButton);
            buttons.Controls.Add(replace);
            buttons.Controls.Add(findNext);
            Controls.Add(buttons);
            Controls.Add(replaceBox);
            Controls.Add(findBox);
            findNext.Click += (s, e) => FindNext();
            replace.Click += (s, e) => Replace();
            closeButton.Click += (s, e) => CloseClicked?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler CloseClicked;

        public string CloseButtonText { get { return closeButton.Text; } set { closeButton.Text = value; } }

        public void Attach(SyntaxEditor syntaxEditor) { editor = syntaxEditor; }
        public void SetFindText(string text) { findBox.Text = text; }
        public void ResetSearch() { searchFrom = 0; }

        private bool FindNext()
        {
            if (editor == null || findBox.Text.Length == 0) return false;
            string text = editor.Document.Text;
            int index = searchFrom < text.Length ? text.IndexOf(findBox.Text, searchFrom, StringComparison.OrdinalIgnoreCase) : -1;
            if (index < 0) index = text.IndexOf(findBox.Text, StringComparison.OrdinalIgnoreCase);
            if (index < 0) return false;
            editor.TextBox.Select(index, findBox.Text.Length);
            searchFrom = index + findBox.Text.Length;
            return true;
        }

        private void Replace()
        {
            if (editor == null) return;
            if (string.Equals(editor.TextBox.SelectedText, findBox.Text, StringComparison.OrdinalIgnoreCase) && findBox.Text.Length > 0)
                editor.TextBox.SelectedText = replaceBox.Text;
            FindNext();
        }
    }
}

namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic
{
    /// <summary>A token found by a language, which the code may give its own style.</summary>
    public class DynamicToken : IToken
    {
        public DynamicToken(string key, TextRange textRange)
        {
            Key = key;
            TextRange = textRange;
        }

        public string Key { get; }
        public TextRange TextRange { get; }
        public HighlightingStyle CustomHighlightingStyle { get; set; }
    }
}

namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic
{
    /// <summary>XSL: XML lexing, whose xsl: tags the code styles itself.</summary>
    public class XslSyntaxLanguage : Addons.Xml.XmlSyntaxLanguage
    {
    }
}

namespace ActiproSoftware.SyntaxEditor.Addons.Xml
{
    using ActiproSoftware.SyntaxEditor.Addons.Dynamic;

    /// <summary>Resolves schemas for the XML language; none are loaded here.</summary>
    public class XmlSchemaResolver
    {
    }

    /// <summary>XML lexing: tag names (StartTag.../EndTag... keys), attribute names and values, comments and text.</summary>
    public class XmlSyntaxLanguage : SyntaxLanguage
    {
        /// <summary>
        /// Processing instructions, CDATA sections and DOCTYPE have no branch here. Take "&lt;?xml
        /// version="1.0"?&gt;": the '&lt;' matches nothing and is skipped, and the rest up to the
        /// next '&lt;' comes out as one TextDefault token. SyntaxEditor's XML language lexes these
        /// as tokens of their own.
        /// </summary>
        private static readonly Regex pattern = new Regex(
            @"(?<comment><!--.*?-->)|<(?<end>/)?(?<name>[\w:.-]+)(?<attrs>[^<>]*?)/?>|(?<text>[^<]+)", RegexOptions.Singleline);
        private static readonly Regex attribute = new Regex(@"(?<name>[\w:.-]+)\s*=\s*(?<value>""[^""]*""|'[^']*')");

        internal override List<IToken> Lex(string text)
        {
            List<IToken> tokens = new List<IToken>();
            foreach (Match m in pattern.Matches(text))
            {
                if (m.Groups["comment"].Success)
                    tokens.Add(Token("CommentText", m.Groups["comment"]));
                else if (m.Groups["text"].Success)
                    tokens.Add(Token("TextDefault", m.Groups["text"]));
                else
                {
                    tokens.Add(Token(m.Groups["end"].Success ? "EndTagNameText" : "StartTagNameText", m.Groups["name"]));
                    Group attrs = m.Groups["attrs"];
                    foreach (Match a in attribute.Matches(attrs.Value))
                    {
                        tokens.Add(new DynamicToken("AttributeNameText", new TextRange(attrs.Index + a.Groups["name"].Index, attrs.Index + a.Groups["name"].Index + a.Groups["name"].Length)));
                        tokens.Add(new DynamicToken("AttributeValueText", new TextRange(attrs.Index + a.Groups["value"].Index, attrs.Index + a.Groups["value"].Index + a.Groups["value"].Length)));
                    }
                }
            }
            return tokens;
        }

        private static DynamicToken Token(string key, Group group)
        {
            return new DynamicToken(key, new TextRange(group.Index, group.Index + group.Length));
        }
    }

}
