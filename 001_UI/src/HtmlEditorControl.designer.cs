#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

public partial class HtmlEditorControl : UserControl {
    protected HtmlEditor Editor;
    private OwnerDrawContextMenu contextMenu;
    private MenuItem cutMenuItem;
    private MenuItem copyMenuItem;
    private MenuItem pasteMenuItem;
    private IIconSource iconSource;
    private MenuItem separatorMenuItem2;
    private MenuItem insertRowBeforeMenuItem;
    private MenuItem insertRowAfterMenuItem;
    private MenuItem deleteRowMenuItem;
    private MenuItem insertColumnBeforeMenuItem;
    private MenuItem insertColumnAfterMenuItem;
    private MenuItem deleteColumnMenuItem;
    private MenuItem separatorMenuItem3;
    private MenuItem copySelectionMenuItem;
    private MenuItem separatorMenuItem1;
    private MenuItem separatorMenuItem4;
    private MenuItem viewSourceMenuItem;
    protected Panel TopPanel;
    protected EditorToolBar MainToolBar;
    private ToolBarButton cutButton;
    private ToolBarButton copyButton;
    private ToolBarButton pasteButton;
    private ToolBarButton separatorButton1;
    private ToolBarButton undoButton;
    private ToolBarButton redoButton;
    private ToolBarButton separatorButton2;
    private ToolBarButton insertHtmlButton;
    private ToolBarButton separatorButton3;
    private ToolBarButton insertRowBeforeButton;
    private ToolBarButton insertRowAfterButton;
    private ToolBarButton deleteRowButton;
    private ToolBarButton separatorButton4;
    private ToolBarButton insertColumnBeforeButton;
    private ToolBarButton insertColumnAfterButton;
    private ToolBarButton deleteColumnButton;
    private ToolBarButton separatorButton5;
    private ToolBarButton mergeCellLeftButton;
    private ToolBarButton mergeCellUpButton;
    private ToolBarButton mergeCellRightButton;
    private ToolBarButton mergeCellDownButton;
    private ToolBarButton separatorButton6;
    private ToolBarButton printButton;
    private ToolBarButton pasteWithPromptButton;
    private ToolBarButton copySelectionButton;
    private ToolBarButton separatorButton7;
    private ToolBarButton spellCheckButton;
    protected Panel FormatPanel;
    protected EditorToolBar FormatToolBar;
    private ComboBox fontSizeList;
    private FontComboBox fontFaceList;
    private ToolBarButton boldButton;
    private ToolBarButton italicButton;
    private ToolBarButton underlineButton;
    private ToolBarButton formatSeparatorButton1;
    private ToolBarButton alignLeftButton;
    private ToolBarButton alignCenterButton;
    private ToolBarButton alignRightButton;
    private ToolBarButton formatSeparatorButton2;
    private ToolBarButton orderedListButton;
    private ToolBarButton bulletListButton;
    private ToolBarButton decreaseFontSizeButton;
    private ToolBarButton increaseFontSizeButton;
    private ToolBarButton formatSeparatorButton3;
    private ToolBarButton backColorButton;
    private ToolBarButton foreColorButton;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HtmlEditorControl));
		this.Editor = new HtmlEditor();
		this.contextMenu = new OwnerDrawContextMenu();
		this.iconSource = new IIconSource(this.components);
		this.cutMenuItem = new System.Windows.Forms.MenuItem();
		this.copyMenuItem = new System.Windows.Forms.MenuItem();
		this.pasteMenuItem = new System.Windows.Forms.MenuItem();
		this.insertRowBeforeMenuItem = new System.Windows.Forms.MenuItem();
		this.insertRowAfterMenuItem = new System.Windows.Forms.MenuItem();
		this.deleteRowMenuItem = new System.Windows.Forms.MenuItem();
		this.insertColumnBeforeMenuItem = new System.Windows.Forms.MenuItem();
		this.insertColumnAfterMenuItem = new System.Windows.Forms.MenuItem();
		this.deleteColumnMenuItem = new System.Windows.Forms.MenuItem();
		this.copySelectionMenuItem = new System.Windows.Forms.MenuItem();
		this.separatorMenuItem1 = new System.Windows.Forms.MenuItem();
		this.separatorMenuItem2 = new System.Windows.Forms.MenuItem();
		this.separatorMenuItem3 = new System.Windows.Forms.MenuItem();
		this.separatorMenuItem4 = new System.Windows.Forms.MenuItem();
		this.viewSourceMenuItem = new System.Windows.Forms.MenuItem();
		this.TopPanel = new System.Windows.Forms.Panel();
		this.MainToolBar = new EditorToolBar();
		this.cutButton = new System.Windows.Forms.ToolBarButton();
		this.copyButton = new System.Windows.Forms.ToolBarButton();
		this.pasteButton = new System.Windows.Forms.ToolBarButton();
		this.separatorButton1 = new System.Windows.Forms.ToolBarButton();
		this.undoButton = new System.Windows.Forms.ToolBarButton();
		this.redoButton = new System.Windows.Forms.ToolBarButton();
		this.separatorButton2 = new System.Windows.Forms.ToolBarButton();
		this.insertHtmlButton = new System.Windows.Forms.ToolBarButton();
		this.separatorButton3 = new System.Windows.Forms.ToolBarButton();
		this.insertRowBeforeButton = new System.Windows.Forms.ToolBarButton();
		this.insertRowAfterButton = new System.Windows.Forms.ToolBarButton();
		this.deleteRowButton = new System.Windows.Forms.ToolBarButton();
		this.separatorButton4 = new System.Windows.Forms.ToolBarButton();
		this.insertColumnBeforeButton = new System.Windows.Forms.ToolBarButton();
		this.insertColumnAfterButton = new System.Windows.Forms.ToolBarButton();
		this.deleteColumnButton = new System.Windows.Forms.ToolBarButton();
		this.separatorButton5 = new System.Windows.Forms.ToolBarButton();
		this.mergeCellLeftButton = new System.Windows.Forms.ToolBarButton();
		this.mergeCellUpButton = new System.Windows.Forms.ToolBarButton();
		this.mergeCellRightButton = new System.Windows.Forms.ToolBarButton();
		this.mergeCellDownButton = new System.Windows.Forms.ToolBarButton();
		this.separatorButton6 = new System.Windows.Forms.ToolBarButton();
		this.printButton = new System.Windows.Forms.ToolBarButton();
		this.pasteWithPromptButton = new System.Windows.Forms.ToolBarButton();
		this.copySelectionButton = new System.Windows.Forms.ToolBarButton();
		this.separatorButton7 = new System.Windows.Forms.ToolBarButton();
		this.spellCheckButton = new System.Windows.Forms.ToolBarButton();
		this.FormatPanel = new System.Windows.Forms.Panel();
		this.FormatToolBar = new EditorToolBar();
		this.fontSizeList = new System.Windows.Forms.ComboBox();
		this.fontFaceList = new FontComboBox();
		this.boldButton = new System.Windows.Forms.ToolBarButton();
		this.italicButton = new System.Windows.Forms.ToolBarButton();
		this.underlineButton = new System.Windows.Forms.ToolBarButton();
		this.formatSeparatorButton1 = new System.Windows.Forms.ToolBarButton();
		this.alignLeftButton = new System.Windows.Forms.ToolBarButton();
		this.alignCenterButton = new System.Windows.Forms.ToolBarButton();
		this.alignRightButton = new System.Windows.Forms.ToolBarButton();
		this.formatSeparatorButton2 = new System.Windows.Forms.ToolBarButton();
		this.orderedListButton = new System.Windows.Forms.ToolBarButton();
		this.bulletListButton = new System.Windows.Forms.ToolBarButton();
		this.decreaseFontSizeButton = new System.Windows.Forms.ToolBarButton();
		this.increaseFontSizeButton = new System.Windows.Forms.ToolBarButton();
		this.formatSeparatorButton3 = new System.Windows.Forms.ToolBarButton();
		this.backColorButton = new System.Windows.Forms.ToolBarButton();
		this.foreColorButton = new System.Windows.Forms.ToolBarButton();
		this.TopPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.MainToolBar)).BeginInit();
		this.FormatPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.FormatToolBar)).BeginInit();
		this.SuspendLayout();
		// 
		// Editor
		// 
		this.Editor.ContextMenu = this.contextMenu;
		this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Editor.SetHtml(StringDecoder.Decode(""));
		this.Editor.Location = new System.Drawing.Point(0, 54);
		this.Editor.Name = StringDecoder.Decode("ᓖᓜᓑᓝᓖᓕᒬᓘᓗᓝᓛᓘᓕ");
		this.Editor.SetAutoFocus(true);
		this.Editor.ApplyAlignment(System.Windows.Forms.HorizontalAlignment.Left);
		this.Editor.ApplyForeColor(System.Drawing.Color.Empty);
		this.Editor.SetBold(false);
		this.Editor.SetOrderedList(false);
		this.Editor.ApplyFont(null);
		this.Editor.ApplyFontName(StringDecoder.Decode("ᒽᓒᓖᓎᓜᒉᒷᓎᓠᒉᒻᓘᓖᓊᓗ"));
		this.Editor.ApplyFontSize(2);
		this.Editor.ApplyBackColor(System.Drawing.Color.Empty);
		this.Editor.SetItalic(false);
		this.Editor.SetUnorderedList(false);
		this.Editor.SetUnderlined(false);
		this.Editor.SetSpellCheckEnabled(true);
		this.Editor.SetSourceEditEnabled(false);
		this.Editor.Size = new System.Drawing.Size(530, 188);
		this.Editor.TabIndex = 3;
		// 
		// contextMenu
		// 
		this.contextMenu.SetIconProvider(this.iconSource);
		this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.cutMenuItem,
																					 this.copyMenuItem,
																					 this.pasteMenuItem,
																					 this.separatorMenuItem1,
																					 this.insertRowBeforeMenuItem,
																					 this.insertRowAfterMenuItem,
																					 this.deleteRowMenuItem,
																					 this.separatorMenuItem2,
																					 this.insertColumnBeforeMenuItem,
																					 this.insertColumnAfterMenuItem,
																					 this.deleteColumnMenuItem,
																					 this.separatorMenuItem3,
																					 this.copySelectionMenuItem,
																					 this.separatorMenuItem4,
																					 this.viewSourceMenuItem});
		this.contextMenu.SetIconSpacing(2);
		this.contextMenu.Popup += new System.EventHandler(this.OnContextMenuPopup);
		// 
		// iconSource
		// 
		this.iconSource.SetImageStrip((System.Drawing.Image)(resources.GetObject(StringDecoder.Decode("ᓖᓎᓗᓞᒲᓖᓊᓐᓎᒹᓛᓘᓟᓒᓍᓎᓛᒗᒲᓖᓊᓐᓎᒼᓘᓞᓛᓌᓎ"))));
		// 
		// cutMenuItem
		// 
		this.iconSource.SetImageIndex(this.cutMenuItem, 13);
		this.cutMenuItem.Index = 0;
		this.cutMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
		this.cutMenuItem.Text = StringDecoder.Decode("ᒬᓞᓝ");
		this.cutMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// copyMenuItem
		// 
		this.iconSource.SetImageIndex(this.copyMenuItem, 14);
		this.copyMenuItem.Index = 1;
		this.copyMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
		this.copyMenuItem.Text = StringDecoder.Decode("ᒬᓘᓙᓢ");
		this.copyMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// pasteMenuItem
		// 
		this.iconSource.SetImageIndex(this.pasteMenuItem, 15);
		this.pasteMenuItem.Index = 2;
		this.pasteMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
		this.pasteMenuItem.Text = StringDecoder.Decode("ᒹᓊᓜᓝᓎ");
		this.pasteMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// insertRowBeforeMenuItem
		// 
		this.iconSource.SetImageIndex(this.insertRowBeforeMenuItem, 30);
		this.insertRowBeforeMenuItem.Index = 4;
		this.insertRowBeforeMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒫᓎᓏᓘᓛᓎ");
		this.insertRowBeforeMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// insertRowAfterMenuItem
		// 
		this.iconSource.SetImageIndex(this.insertRowAfterMenuItem, 31);
		this.insertRowAfterMenuItem.Index = 5;
		this.insertRowAfterMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒪᓏᓝᓎᓛ");
		this.insertRowAfterMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// deleteRowMenuItem
		// 
		this.iconSource.SetImageIndex(this.deleteRowMenuItem, 34);
		this.deleteRowMenuItem.Index = 6;
		this.deleteRowMenuItem.Text = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒻᓘᓠ");
		this.deleteRowMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// insertColumnBeforeMenuItem
		// 
		this.iconSource.SetImageIndex(this.insertColumnBeforeMenuItem, 32);
		this.insertColumnBeforeMenuItem.Index = 8;
		this.insertColumnBeforeMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒫᓎᓏᓘᓛᓎ");
		this.insertColumnBeforeMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// insertColumnAfterMenuItem
		// 
		this.iconSource.SetImageIndex(this.insertColumnAfterMenuItem, 33);
		this.insertColumnAfterMenuItem.Index = 9;
		this.insertColumnAfterMenuItem.Text = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒪᓏᓝᓎᓛ");
		this.insertColumnAfterMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// deleteColumnMenuItem
		// 
		this.iconSource.SetImageIndex(this.deleteColumnMenuItem, 35);
		this.deleteColumnMenuItem.Index = 10;
		this.deleteColumnMenuItem.Text = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒬᓘᓕᓞᓖᓗ");
		this.deleteColumnMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// copySelectionMenuItem
		// 
		this.iconSource.SetImageIndex(this.copySelectionMenuItem, 36);
		this.copySelectionMenuItem.Index = 12;
		this.copySelectionMenuItem.Text = StringDecoder.Decode("ᒮᓍᓒᓝᒉᒱᓢᓙᓎᓛᓕᓒᓗᓔᒗᒗᒗ");
		this.copySelectionMenuItem.Click += new System.EventHandler(this.OnContextMenuItemClick);
		// 
		// separatorMenuItem1
		// 
		this.separatorMenuItem1.Index = 3;
		this.separatorMenuItem1.Text = StringDecoder.Decode("ᒖ");
		// 
		// separatorMenuItem2
		// 
		this.separatorMenuItem2.Index = 7;
		this.separatorMenuItem2.Text = StringDecoder.Decode("ᒖ");
		// 
		// separatorMenuItem3
		// 
		this.separatorMenuItem3.Index = 11;
		this.separatorMenuItem3.Text = StringDecoder.Decode("ᒖ");
		// 
		// separatorMenuItem4
		// 
		this.separatorMenuItem4.Index = 13;
		this.separatorMenuItem4.Text = StringDecoder.Decode("ᒖ");
		this.separatorMenuItem4.Visible = false;
		// 
		// viewSourceMenuItem
		// 
		this.viewSourceMenuItem.Index = 14;
		this.viewSourceMenuItem.Text = StringDecoder.Decode("ᒿᓒᓎᓠᒉᒼᓘᓞᓛᓌᓎᒗᒗᒗ");
		this.viewSourceMenuItem.Visible = false;
		this.viewSourceMenuItem.Click += new System.EventHandler(this.OnViewMessageSource);
		// 
		// TopPanel
		// 
		this.TopPanel.Controls.Add(this.MainToolBar);
		this.TopPanel.Controls.Add(this.FormatPanel);
		this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.TopPanel.Location = new System.Drawing.Point(0, 0);
		this.TopPanel.Name = StringDecoder.Decode("ᓙᓊᓗᓎᓕᒽᓘᓘᓕᓋᓊᓛᓜ");
		this.TopPanel.Size = new System.Drawing.Size(530, 54);
		this.TopPanel.TabIndex = 5;
		// 
		// MainToolBar
		// 
		this.MainToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
		this.MainToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							 this.cutButton,
																							 this.copyButton,
																							 this.pasteButton,
																							 this.separatorButton1,
																							 this.undoButton,
																							 this.redoButton,
																							 this.separatorButton2,
																							 this.insertHtmlButton,
																							 this.separatorButton3,
																							 this.insertRowBeforeButton,
																							 this.insertRowAfterButton,
																							 this.deleteRowButton,
																							 this.separatorButton4,
																							 this.insertColumnBeforeButton,
																							 this.insertColumnAfterButton,
																							 this.deleteColumnButton,
																							 this.separatorButton5,
																							 this.mergeCellLeftButton,
																							 this.mergeCellUpButton,
																							 this.mergeCellRightButton,
																							 this.mergeCellDownButton,
																							 this.separatorButton6,
																							 this.printButton,
																							 this.pasteWithPromptButton,
																							 this.copySelectionButton,
																							 this.separatorButton7,
																							 this.spellCheckButton});
		this.MainToolBar.Divider = false;
		this.MainToolBar.DropDownArrows = true;
		this.MainToolBar.SetImageStrip((System.Drawing.Image)(resources.GetObject(StringDecoder.Decode("ᓝᓘᓘᓕᓋᓊᓛᒸᓗᓎᒗᒲᓖᓊᓐᓎᒼᓘᓞᓛᓌᓎ"))));
		this.MainToolBar.Location = new System.Drawing.Point(0, 26);
		this.MainToolBar.Name = StringDecoder.Decode("ᓝᓘᓘᓕᓋᓊᓛᒸᓗᓎ");
		this.MainToolBar.ShowToolTips = true;
		this.MainToolBar.Size = new System.Drawing.Size(530, 26);
		this.MainToolBar.TabIndex = 5;
		this.MainToolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
		this.MainToolBar.Wrappable = false;
		this.MainToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.OnClickFormattingBar100);
		// 
		// cutButton
		// 
		this.cutButton.ImageIndex = 13;
		this.cutButton.ToolTipText = StringDecoder.Decode("ᒬᓞᓝ");
		// 
		// copyButton
		// 
		this.copyButton.ImageIndex = 14;
		this.copyButton.ToolTipText = StringDecoder.Decode("ᒬᓘᓙᓢ");
		// 
		// pasteButton
		// 
		this.pasteButton.ImageIndex = 15;
		this.pasteButton.ToolTipText = StringDecoder.Decode("ᒹᓊᓜᓝᓎ");
		// 
		// separatorButton1
		// 
		this.separatorButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// undoButton
		// 
		this.undoButton.ImageIndex = 16;
		this.undoButton.ToolTipText = StringDecoder.Decode("ᒾᓗᓍᓘ");
		// 
		// redoButton
		// 
		this.redoButton.ImageIndex = 17;
		this.redoButton.ToolTipText = StringDecoder.Decode("ᒻᓎᓍᓘ");
		// 
		// separatorButton2
		// 
		this.separatorButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// insertHtmlButton
		// 
		this.insertHtmlButton.ImageIndex = 22;
		this.insertHtmlButton.ToolTipText = StringDecoder.Decode("ᒬᓛᓎᓊᓝᓎᒉᒽᓊᓋᓕᓎ");
		// 
		// separatorButton3
		// 
		this.separatorButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// insertRowBeforeButton
		// 
		this.insertRowBeforeButton.ImageIndex = 30;
		this.insertRowBeforeButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒫᓎᓏᓘᓛᓎ");
		// 
		// insertRowAfterButton
		// 
		this.insertRowAfterButton.ImageIndex = 31;
		this.insertRowAfterButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒻᓘᓠᒉᒪᓏᓝᓎᓛ");
		// 
		// deleteRowButton
		// 
		this.deleteRowButton.ImageIndex = 34;
		this.deleteRowButton.ToolTipText = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒻᓘᓠ");
		// 
		// separatorButton4
		// 
		this.separatorButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// insertColumnBeforeButton
		// 
		this.insertColumnBeforeButton.ImageIndex = 32;
		this.insertColumnBeforeButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒫᓎᓏᓘᓛᓎ");
		// 
		// insertColumnAfterButton
		// 
		this.insertColumnAfterButton.ImageIndex = 33;
		this.insertColumnAfterButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒬᓘᓕᓞᓖᓗᒉᒪᓏᓝᓎᓛ");
		// 
		// deleteColumnButton
		// 
		this.deleteColumnButton.ImageIndex = 35;
		this.deleteColumnButton.ToolTipText = StringDecoder.Decode("ᒭᓎᓕᓎᓝᓎᒉᒬᓘᓕᓞᓖᓗ");
		// 
		// separatorButton5
		// 
		this.separatorButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// mergeCellLeftButton
		// 
		this.mergeCellLeftButton.ImageIndex = 26;
		this.mergeCellLeftButton.ToolTipText = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒵᓎᓏᓝ");
		// 
		// mergeCellUpButton
		// 
		this.mergeCellUpButton.ImageIndex = 28;
		this.mergeCellUpButton.ToolTipText = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒾᓙ");
		// 
		// mergeCellRightButton
		// 
		this.mergeCellRightButton.ImageIndex = 27;
		this.mergeCellRightButton.ToolTipText = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒻᓒᓐᓑᓝ");
		// 
		// mergeCellDownButton
		// 
		this.mergeCellDownButton.ImageIndex = 25;
		this.mergeCellDownButton.ToolTipText = StringDecoder.Decode("ᒶᓎᓛᓐᓎᒉᒬᓎᓕᓕᒉᒭᓘᓠᓗ");
		// 
		// separatorButton6
		// 
		this.separatorButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// printButton
		// 
		this.printButton.ImageIndex = 38;
		this.printButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒱᓘᓛᓒᓣᓘᓗᓝᓊᓕᒉᒵᓒᓗᓎ");
		// 
		// pasteWithPromptButton
		// 
		this.pasteWithPromptButton.ImageIndex = 12;
		this.pasteWithPromptButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᒉᒲᓖᓊᓐᓎ");
		// 
		// copySelectionButton
		// 
		this.copySelectionButton.ImageIndex = 36;
		this.copySelectionButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓜᓎᓛᓝᓅᒮᓍᓒᓝᒉᒱᓢᓙᓎᓛᓕᓒᓗᓔ");
		// 
		// separatorButton7
		// 
		this.separatorButton7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// spellCheckButton
		// 
		this.spellCheckButton.ImageIndex = 23;
		this.spellCheckButton.ToolTipText = StringDecoder.Decode("ᒼᓑᓘᓠᒉᒽᓊᓋᓕᓎᒉᒰᓞᓒᓍᓎᓜ");
		// 
		// FormatPanel
		// 
		this.FormatPanel.Controls.Add(this.FormatToolBar);
		this.FormatPanel.Controls.Add(this.fontSizeList);
		this.FormatPanel.Controls.Add(this.fontFaceList);
		this.FormatPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.FormatPanel.Location = new System.Drawing.Point(0, 0);
		this.FormatPanel.Name = StringDecoder.Decode("ᓙᓊᓗᓎᓕᒻᓘᓠᒛ");
		this.FormatPanel.Size = new System.Drawing.Size(530, 26);
		this.FormatPanel.TabIndex = 6;
		// 
		// FormatToolBar
		// 
		this.FormatToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
		this.FormatToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.boldButton,
																						  this.italicButton,
																						  this.underlineButton,
																						  this.formatSeparatorButton1,
																						  this.alignLeftButton,
																						  this.alignCenterButton,
																						  this.alignRightButton,
																						  this.formatSeparatorButton2,
																						  this.orderedListButton,
																						  this.bulletListButton,
																						  this.decreaseFontSizeButton,
																						  this.increaseFontSizeButton,
																						  this.formatSeparatorButton3,
																						  this.backColorButton,
																						  this.foreColorButton});
		this.FormatToolBar.Divider = false;
		this.FormatToolBar.Dock = System.Windows.Forms.DockStyle.None;
		this.FormatToolBar.DropDownArrows = true;
		this.FormatToolBar.SetImageStrip((System.Drawing.Image)(resources.GetObject(StringDecoder.Decode("ᓝᓘᓘᓕᓋᓊᓛᒽᓠᓘᒗᒲᓖᓊᓐᓎᒼᓘᓞᓛᓌᓎ"))));
		this.FormatToolBar.Location = new System.Drawing.Point(202, 0);
		this.FormatToolBar.Name = StringDecoder.Decode("ᓝᓘᓘᓕᓋᓊᓛᒽᓠᓘ");
		this.FormatToolBar.ShowToolTips = true;
		this.FormatToolBar.Size = new System.Drawing.Size(504, 26);
		this.FormatToolBar.TabIndex = 3;
		this.FormatToolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
		this.FormatToolBar.Wrappable = false;
		this.FormatToolBar.ButtonDropDown += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.OnClickFormattingBar2DropDown);
		this.FormatToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.OnClickFormattingBar100);
		// 
		// fontSizeList
		// 
		this.fontSizeList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.fontSizeList.Items.AddRange(new object[] {
														  StringDecoder.Decode("ᒚᒉᒉᒑᒡᒉᓙᓝᒒ"),
														  StringDecoder.Decode("ᒛᒉᒉᒑᒚᒙᒉᓙᓝᒒ"),
														  StringDecoder.Decode("ᒜᒉᒉᒑᒚᒛᒉᓙᓝᒒ"),
														  StringDecoder.Decode("ᒝᒉᒉᒑᒚᒝᒉᓙᓝᒒ"),
														  StringDecoder.Decode("ᒞᒉᒉᒑᒚᒡᒉᓙᓝᒒ"),
														  StringDecoder.Decode("ᒟᒉᒉᒑᒛᒝᒉᓙᓝᒒ"),
														  StringDecoder.Decode("ᒠᒉᒉᒑᒜᒟᒉᓙᓝᒒ")});
		this.fontSizeList.Location = new System.Drawing.Point(126, 2);
		this.fontSizeList.Name = StringDecoder.Decode("ᓏᓘᓗᓝᒼᓒᓣᓎ");
		this.fontSizeList.Size = new System.Drawing.Size(74, 21);
		this.fontSizeList.TabIndex = 1;
		this.fontSizeList.SelectedIndexChanged += new System.EventHandler(this.OnFontSizeSelectionChanged);
		// 
		// fontFaceList
		// 
		this.fontFaceList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
		this.fontFaceList.DropDownWidth = 200;
		this.fontFaceList.Items.AddRange(new object[] {
														  StringDecoder.Decode("ᒪᓐᓎᓗᓌᓢᒉᒯᒫ"),
														  StringDecoder.Decode("ᒪᓕᓐᓎᓛᓒᓊᓗ"),
														  StringDecoder.Decode("ᒪᓛᓒᓊᓕ"),
														  StringDecoder.Decode("ᒪᓛᓒᓊᓕᒉᒫᓕᓊᓌᓔ"),
														  StringDecoder.Decode("ᒪᓛᓒᓊᓕᒉᒷᓊᓛᓛᓘᓠ"),
														  StringDecoder.Decode("ᒪᓛᓒᓊᓕᒉᒻᓘᓞᓗᓍᓎᓍᒉᒶᒽᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒫᓊᓜᓔᓎᓛᓟᓒᓕᓕᓎᒉᒸᓕᓍᒉᒯᓊᓌᓎ"),
														  StringDecoder.Decode("ᒫᓊᓞᓑᓊᓞᓜ"),
														  StringDecoder.Decode("ᒫᓊᓞᓑᓊᓞᓜᒉᒢᒜ"),
														  StringDecoder.Decode("ᒫᓎᓕᓕᒉᒶᒽ"),
														  StringDecoder.Decode("ᒫᓎᓛᓕᓒᓗᒉᒼᓊᓗᓜᒉᒯᒫ"),
														  StringDecoder.Decode("ᒫᓎᓛᓕᓒᓗᒉᒼᓊᓗᓜᒉᒯᒫᒉᒭᓎᓖᓒ"),
														  StringDecoder.Decode("ᒫᓎᓛᓗᓊᓛᓍᒉᒶᒽᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍ"),
														  StringDecoder.Decode("ᒫᓒᓝᓜᓝᓛᓎᓊᓖᒉᒿᓎᓛᓊᒉᒼᓊᓗᓜᒉᒶᓘᓗᓘ"),
														  StringDecoder.Decode("ᒫᓕᓊᓌᓔᓊᓍᓍᓎᓛᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒫᓘᓍᓘᓗᓒᒉᒶᒽ"),
														  StringDecoder.Decode("ᒫᓘᓍᓘᓗᓒᒉᒶᒽᒉᒫᓕᓊᓌᓔ"),
														  StringDecoder.Decode("ᒫᓘᓍᓘᓗᓒᒉᒶᒽᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍ"),
														  StringDecoder.Decode("ᒫᓘᓍᓘᓗᓒᒉᒶᒽᒉᒹᓘᓜᓝᓎᓛᒉᒬᓘᓖᓙᓛᓎᓜᓜᓎᓍ"),
														  StringDecoder.Decode("ᒫᓘᓘᓔᒉᒪᓗᓝᓒᓚᓞᓊ"),
														  StringDecoder.Decode("ᒫᓘᓘᓔᓖᓊᓗᒉᒸᓕᓍᒉᒼᓝᓢᓕᓎ"),
														  StringDecoder.Decode("ᒫᓘᓘᓔᓜᓑᓎᓕᓏᒉᒼᓢᓖᓋᓘᓕᒉᒠ"),
														  StringDecoder.Decode("ᒫᓛᓊᓍᓕᓎᓢᒉᒱᓊᓗᓍᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒫᓛᓒᓝᓊᓗᓗᓒᓌᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒫᓛᓘᓊᓍᓠᓊᓢ"),
														  StringDecoder.Decode("ᒫᓛᓞᓜᓑᒉᒼᓌᓛᓒᓙᓝᒉᒶᒽ"),
														  StringDecoder.Decode("ᒬᓊᓕᓒᓏᓘᓛᓗᓒᓊᓗᒉᒯᒫ"),
														  StringDecoder.Decode("ᒬᓊᓕᓒᓜᓝᓘᒉᒶᒽ"),
														  StringDecoder.Decode("ᒬᓊᓜᓝᓎᓕᓕᓊᓛ"),
														  StringDecoder.Decode("ᒬᓎᓗᓝᓊᓞᓛ"),
														  StringDecoder.Decode("ᒬᓎᓗᓝᓞᓛᓢᒉᒰᓘᓝᓑᓒᓌ"),
														  StringDecoder.Decode("ᒬᓎᓗᓝᓞᓛᓢᒉᒼᓌᓑᓘᓘᓕᓋᓘᓘᓔ"),
														  StringDecoder.Decode("ᒬᓑᓒᓕᓕᓎᓛ"),
														  StringDecoder.Decode("ᒬᓘᓕᓘᓗᓗᓊᒉᒶᒽ"),
														  StringDecoder.Decode("ᒬᓘᓖᓒᓌᒉᒼᓊᓗᓜᒉᒶᒼ"),
														  StringDecoder.Decode("ᒬᓘᓘᓙᓎᓛᒉᒫᓕᓊᓌᓔ"),
														  StringDecoder.Decode("ᒬᓘᓙᓙᓎᓛᓙᓕᓊᓝᓎᒉᒰᓘᓝᓑᓒᓌᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒬᓘᓙᓙᓎᓛᓙᓕᓊᓝᓎᒉᒰᓘᓝᓑᓒᓌᒉᒵᓒᓐᓑᓝ"),
														  StringDecoder.Decode("ᒬᓘᓞᓛᓒᓎᓛᒉᒷᓎᓠ"),
														  StringDecoder.Decode("ᒬᓞᓛᓕᓣᒉᒶᒽ"),
														  StringDecoder.Decode("ᒮᓍᓠᓊᓛᓍᓒᓊᓗᒉᒼᓌᓛᓒᓙᓝᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒮᓕᓎᓙᓑᓊᓗᓝ"),
														  StringDecoder.Decode("ᒮᓗᓐᓛᓊᓟᓎᓛᓜᒉᒶᒽ"),
														  StringDecoder.Decode("ᒮᓛᓊᓜᒉᒫᓘᓕᓍᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒮᓛᓊᓜᒉᒭᓎᓖᓒᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒮᓛᓊᓜᒉᒵᓒᓐᓑᓝᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒮᓛᓊᓜᒉᒶᓎᓍᓒᓞᓖᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒮᓜᓝᓛᓊᓗᓐᓎᓕᓘᒉᒮᓍᓎᓜᓜᓊ"),
														  StringDecoder.Decode("ᒯᓎᓕᓒᓡᒉᒽᓒᓝᓕᓒᓗᓐ"),
														  StringDecoder.Decode("ᒯᓘᓘᓝᓕᓒᓐᓑᓝᒉᒶᒽᒉᒵᓒᓐᓑᓝ"),
														  StringDecoder.Decode("ᒯᓘᓛᓝᓎ"),
														  StringDecoder.Decode("ᒯᓛᓊᓗᓔᓕᓒᓗᒉᒰᓘᓝᓑᓒᓌᒉᒫᓘᓘᓔ"),
														  StringDecoder.Decode("ᒯᓛᓊᓗᓔᓕᓒᓗᒉᒰᓘᓝᓑᓒᓌᒉᒭᓎᓖᓒ"),
														  StringDecoder.Decode("ᒯᓛᓊᓗᓔᓕᓒᓗᒉᒰᓘᓝᓑᓒᓌᒉᒭᓎᓖᓒᒉᒬᓘᓗᓍ"),
														  StringDecoder.Decode("ᒯᓛᓊᓗᓔᓕᓒᓗᒉᒰᓘᓝᓑᓒᓌᒉᒱᓎᓊᓟᓢ"),
														  StringDecoder.Decode("ᒯᓛᓊᓗᓔᓕᓒᓗᒉᒰᓘᓝᓑᓒᓌᒉᒶᓎᓍᓒᓞᓖ"),
														  StringDecoder.Decode("ᒯᓛᓊᓗᓔᓕᓒᓗᒉᒰᓘᓝᓑᓒᓌᒉᒶᓎᓍᓒᓞᓖᒉᒬᓘᓗᓍ"),
														  StringDecoder.Decode("ᒯᓛᓎᓎᓜᓝᓢᓕᓎᒉᒼᓌᓛᓒᓙᓝ"),
														  StringDecoder.Decode("ᒯᓛᓎᓗᓌᓑᒉᒼᓌᓛᓒᓙᓝᒉᒶᒽ"),
														  StringDecoder.Decode("ᒰᓊᓛᓊᓖᓘᓗᓍ"),
														  StringDecoder.Decode("ᒰᓊᓞᓝᓊᓖᓒ"),
														  StringDecoder.Decode("ᒰᓎᓘᓛᓐᓒᓊ"),
														  StringDecoder.Decode("ᒰᓒᓐᓒ"),
														  StringDecoder.Decode("ᒰᓒᓕᓕᒉᒼᓊᓗᓜᒉᒶᒽ"),
														  StringDecoder.Decode("ᒰᓒᓕᓕᒉᒼᓊᓗᓜᒉᒶᒽᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍ"),
														  StringDecoder.Decode("ᒰᓒᓕᓕᒉᒼᓊᓗᓜᒉᒶᒽᒉᒮᓡᓝᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒰᓒᓕᓕᒉᒼᓊᓗᓜᒉᒾᓕᓝᓛᓊᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒰᓒᓕᓕᒉᒼᓊᓗᓜᒉᒾᓕᓝᓛᓊᒉᒫᓘᓕᓍᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍ"),
														  StringDecoder.Decode("ᒰᓕᓘᓞᓌᓎᓜᓝᓎᓛᒉᒶᒽᒉᒮᓡᓝᓛᓊᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍ"),
														  StringDecoder.Decode("ᒰᓘᓞᓍᓢᒉᒸᓕᓍᒉᒼᓝᓢᓕᓎ"),
														  StringDecoder.Decode("ᒰᓘᓞᓍᓢᒉᒼᓝᓘᓞᓝ"),
														  StringDecoder.Decode("ᒱᓊᓎᓝᓝᓎᓗᓜᓌᓑᓠᓎᓒᓕᓎᓛ"),
														  StringDecoder.Decode("ᒱᓊᓛᓕᓘᓠᒉᒼᓘᓕᓒᓍᒉᒲᓝᓊᓕᓒᓌ"),
														  StringDecoder.Decode("ᒱᓊᓛᓛᓒᓗᓐᓝᓘᓗ"),
														  StringDecoder.Decode("ᒱᓒᓐᓑᒉᒽᓘᓠᓎᓛᒉᒽᓎᓡᓝ"),
														  StringDecoder.Decode("ᒲᓖᓙᓊᓌᓝ"),
														  StringDecoder.Decode("ᒲᓖᓙᓛᓒᓗᓝᒉᒶᒽᒉᒼᓑᓊᓍᓘᓠ"),
														  StringDecoder.Decode("ᒲᓗᓏᓘᓛᓖᓊᓕᒉᒻᓘᓖᓊᓗ"),
														  StringDecoder.Decode("ᒳᓘᓔᓎᓛᓖᓊᓗ"),
														  StringDecoder.Decode("ᒳᓞᓒᓌᓎᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒴᓊᓛᓝᓒᓔᓊ"),
														  StringDecoder.Decode("ᒴᓛᓒᓜᓝᓎᓗᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒴᓞᓗᓜᓝᓕᓎᓛᒉᒼᓌᓛᓒᓙᓝ"),
														  StringDecoder.Decode("ᒵᓊᓝᓑᓊ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒫᓛᓒᓐᓑᓝ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒬᓊᓕᓕᓒᓐᓛᓊᓙᓑᓢ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒬᓘᓗᓜᓘᓕᓎ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒯᓊᓡ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒱᓊᓗᓍᓠᓛᓒᓝᓒᓗᓐ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒼᓊᓗᓜ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒼᓊᓗᓜᒉᒽᓢᓙᓎᓠᓛᓒᓝᓎᓛ"),
														  StringDecoder.Decode("ᒵᓞᓌᓒᓍᓊᒉᒼᓊᓗᓜᒉᒾᓗᓒᓌᓘᓍᓎ"),
														  StringDecoder.Decode("ᒶᓊᓐᓗᓎᓝᓘ"),
														  StringDecoder.Decode("ᒶᓊᓒᓊᓗᓍᓛᓊᒉᒰᒭ"),
														  StringDecoder.Decode("ᒶᓊᓗᓐᓊᓕ"),
														  StringDecoder.Decode("ᒶᓊᓛᓕᓎᓝᓝ"),
														  StringDecoder.Decode("ᒶᓊᓝᓞᓛᓊᒉᒶᒽᒉᒼᓌᓛᓒᓙᓝᒉᒬᓊᓙᓒᓝᓊᓕᓜ"),
														  StringDecoder.Decode("ᒶᓒᓌᓛᓘᓜᓘᓏᓝᒉᒼᓊᓗᓜᒉᒼᓎᓛᓒᓏ"),
														  StringDecoder.Decode("ᒶᓒᓜᓝᓛᓊᓕ"),
														  StringDecoder.Decode("ᒶᓘᓍᓎᓛᓗᒉᒷᓘᒗᒉᒛᒙ"),
														  StringDecoder.Decode("ᒶᓘᓗᓘᓝᓢᓙᓎᒉᒬᓘᓛᓜᓒᓟᓊ"),
														  StringDecoder.Decode("ᒶᒼᒉᒸᓞᓝᓕᓘᓘᓔ"),
														  StringDecoder.Decode("ᒶᒼᒉᒻᓎᓏᓎᓛᓎᓗᓌᓎᒉᒼᓊᓗᓜᒉᒼᓎᓛᓒᓏ"),
														  StringDecoder.Decode("ᒶᒼᒉᒻᓎᓏᓎᓛᓎᓗᓌᓎᒉᒼᓙᓎᓌᓒᓊᓕᓝᓢ"),
														  StringDecoder.Decode("ᒶᒽᒉᒮᓡᓝᓛᓊ"),
														  StringDecoder.Decode("ᒶᒿᒉᒫᓘᓕᓒ"),
														  StringDecoder.Decode("ᒷᓒᓊᓐᓊᓛᓊᒉᒮᓗᓐᓛᓊᓟᓎᓍ"),
														  StringDecoder.Decode("ᒷᓒᓊᓐᓊᓛᓊᒉᒼᓘᓕᓒᓍ"),
														  StringDecoder.Decode("ᒸᒬᒻᒉᒪᒉᒮᓡᓝᓎᓗᓍᓎᓍ"),
														  StringDecoder.Decode("ᒸᓏᓏᓒᓌᓒᓗᓊᒉᒼᓊᓗᓜᒉᒲᒽᒬᒉᒽᒽ"),
														  StringDecoder.Decode("ᒸᓏᓏᓒᓌᓒᓗᓊᒉᒼᓊᓗᓜᒉᒸᒼᒉᒲᒽᒬᒉᒽᒽ"),
														  StringDecoder.Decode("ᒸᓏᓏᓒᓌᓒᓗᓊᒼᓊᓗᒼᒬᒲᒽᒬᒽᒽ"),
														  StringDecoder.Decode("ᒸᓕᓍᒉᒮᓗᓐᓕᓒᓜᓑᒉᒽᓎᓡᓝᒉᒶᒽ"),
														  StringDecoder.Decode("ᒸᓗᓢᓡ"),
														  StringDecoder.Decode("ᒹᓊᓕᓊᓌᓎᒉᒼᓌᓛᓒᓙᓝᒉᒶᒽ"),
														  StringDecoder.Decode("ᒹᓊᓕᓊᓝᓒᓗᓘᒉᒵᓒᓗᓘᓝᓢᓙᓎ"),
														  StringDecoder.Decode("ᒹᓊᓙᓢᓛᓞᓜ"),
														  StringDecoder.Decode("ᒹᓊᓛᓌᓑᓖᓎᓗᓝ"),
														  StringDecoder.Decode("ᒹᓎᓛᓙᓎᓝᓞᓊ"),
														  StringDecoder.Decode("ᒹᓎᓛᓙᓎᓝᓞᓊᒉᒽᓒᓝᓕᓒᓗᓐᒉᒶᒽ"),
														  StringDecoder.Decode("ᒹᓕᓊᓢᓋᓒᓕᓕ"),
														  StringDecoder.Decode("ᒹᓘᓘᓛᒉᒻᓒᓌᓑᓊᓛᓍ"),
														  StringDecoder.Decode("ᒹᓛᓒᓜᓝᓒᓗᓊ"),
														  StringDecoder.Decode("ᒻᓊᓊᓟᓒ"),
														  StringDecoder.Decode("ᒻᓊᓐᓎᒉᒲᓝᓊᓕᓒᓌ"),
														  StringDecoder.Decode("ᒻᓊᓟᓒᓎ"),
														  StringDecoder.Decode("ᒻᓘᓌᓔᓠᓎᓕᓕ"),
														  StringDecoder.Decode("ᒻᓘᓌᓔᓠᓎᓕᓕᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍ"),
														  StringDecoder.Decode("ᒻᓘᓌᓔᓠᓎᓕᓕᒉᒮᓡᓝᓛᓊᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒼᓌᓛᓒᓙᓝᒉᒶᒽᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒼᓑᓘᓠᓌᓊᓛᓍᒉᒰᓘᓝᓑᓒᓌ"),
														  StringDecoder.Decode("ᒼᓑᓛᓞᓝᓒ"),
														  StringDecoder.Decode("ᒼᓗᓊᓙᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒼᓝᓎᓗᓌᓒᓕ"),
														  StringDecoder.Decode("ᒼᓢᓕᓏᓊᓎᓗ"),
														  StringDecoder.Decode("ᒼᓢᓖᓋᓘᓕ"),
														  StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"),
														  StringDecoder.Decode("ᒽᓎᓖᓙᓞᓜᒉᒼᓊᓗᓜᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒽᓒᓖᓎᓜᒉᒷᓎᓠᒉᒻᓘᓖᓊᓗ"),
														  StringDecoder.Decode("ᒽᓛᓎᓋᓞᓌᓑᓎᓝᒉᒶᒼ"),
														  StringDecoder.Decode("ᒽᓞᓗᓐᓊ"),
														  StringDecoder.Decode("ᒽᓠᒉᒬᓎᓗᒉᒶᒽ"),
														  StringDecoder.Decode("ᒽᓠᒉᒬᓎᓗᒉᒶᒽᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍ"),
														  StringDecoder.Decode("ᒽᓠᒉᒬᓎᓗᒉᒶᒽᒉᒬᓘᓗᓍᓎᓗᓜᓎᓍᒉᒮᓡᓝᓛᓊᒉᒫᓘᓕᓍ"),
														  StringDecoder.Decode("ᒿᓎᓛᓍᓊᓗᓊ"),
														  StringDecoder.Decode("ᒿᓒᓗᓎᓛᒉᒱᓊᓗᓍᒉᒲᒽᒬ"),
														  StringDecoder.Decode("ᒿᓒᓟᓊᓕᓍᓒ"),
														  StringDecoder.Decode("ᒿᓕᓊᓍᓒᓖᓒᓛᒉᒼᓌᓛᓒᓙᓝ"),
														  StringDecoder.Decode("ᒿᓛᓒᓗᓍᓊ"),
														  StringDecoder.Decode("ᓀᓎᓋᓍᓒᓗᓐᓜ"),
														  StringDecoder.Decode("ᓀᓒᓍᓎᒉᒵᓊᓝᓒᓗ"),
														  StringDecoder.Decode("ᓀᓒᓗᓐᓍᓒᓗᓐᓜ"),
														  StringDecoder.Decode("ᓀᓒᓗᓐᓍᓒᓗᓐᓜᒉᒛ"),
														  StringDecoder.Decode("ᓀᓒᓗᓐᓍᓒᓗᓐᓜᒉᒜ")});
		this.fontFaceList.Location = new System.Drawing.Point(2, 2);
		this.fontFaceList.MaxDropDownItems = 20;
		this.fontFaceList.Name = StringDecoder.Decode("ᓏᓘᓗᓝ");
		this.fontFaceList.Size = new System.Drawing.Size(122, 21);
		this.fontFaceList.TabIndex = 0;
		this.fontFaceList.SelectedIndexChanged += new System.EventHandler(this.OnFontFaceSelectionChanged);
		// 
		// boldButton
		// 
		this.boldButton.ImageIndex = 3;
		this.boldButton.ToolTipText = StringDecoder.Decode("ᒫᓘᓕᓍ");
		// 
		// italicButton
		// 
		this.italicButton.ImageIndex = 4;
		this.italicButton.ToolTipText = StringDecoder.Decode("ᒲᓝᓊᓕᓒᓌᓜ");
		// 
		// underlineButton
		// 
		this.underlineButton.ImageIndex = 5;
		this.underlineButton.ToolTipText = StringDecoder.Decode("ᒾᓗᓍᓎᓛᓕᓒᓗᓎ");
		// 
		// formatSeparatorButton1
		// 
		this.formatSeparatorButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// alignLeftButton
		// 
		this.alignLeftButton.ImageIndex = 1;
		this.alignLeftButton.ToolTipText = StringDecoder.Decode("ᒪᓕᓒᓐᓗᒉᒵᓎᓏᓝ");
		// 
		// alignCenterButton
		// 
		this.alignCenterButton.ImageIndex = 0;
		this.alignCenterButton.ToolTipText = StringDecoder.Decode("ᒪᓕᓒᓐᓗᒉᒬᓎᓗᓝᓎᓛ");
		// 
		// alignRightButton
		// 
		this.alignRightButton.ImageIndex = 2;
		this.alignRightButton.ToolTipText = StringDecoder.Decode("ᒪᓕᓒᓐᓗᒉᒻᓒᓐᓑᓝ");
		// 
		// formatSeparatorButton2
		// 
		this.formatSeparatorButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// orderedListButton
		// 
		this.orderedListButton.ImageIndex = 9;
		this.orderedListButton.ToolTipText = StringDecoder.Decode("ᒫᓞᓕᓕᓎᓝᓜ");
		// 
		// bulletListButton
		// 
		this.bulletListButton.ImageIndex = 8;
		this.bulletListButton.ToolTipText = StringDecoder.Decode("ᒷᓞᓖᓋᓎᓛᓒᓗᓐ");
		// 
		// decreaseFontSizeButton
		// 
		this.decreaseFontSizeButton.ImageIndex = 10;
		this.decreaseFontSizeButton.ToolTipText = StringDecoder.Decode("ᒾᓗᓒᓗᓍᓎᓗᓝ");
		// 
		// increaseFontSizeButton
		// 
		this.increaseFontSizeButton.ImageIndex = 11;
		this.increaseFontSizeButton.ToolTipText = StringDecoder.Decode("ᒲᓗᓍᓎᓗᓝ");
		// 
		// formatSeparatorButton3
		// 
		this.formatSeparatorButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
		// 
		// backColorButton
		// 
		this.backColorButton.ImageIndex = 19;
		this.backColorButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
		this.backColorButton.ToolTipText = StringDecoder.Decode("ᒯᓘᓗᓝᒉᒬᓘᓕᓘᓛ");
		// 
		// foreColorButton
		// 
		this.foreColorButton.ImageIndex = 20;
		this.foreColorButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
		this.foreColorButton.ToolTipText = StringDecoder.Decode("ᒱᓒᓐᓑᓕᓒᓐᓑᓝ");
		// 
		// HtmlEditorControl
		// 
		this.Controls.Add(this.Editor);
		this.Controls.Add(this.TopPanel);
		this.Name = StringDecoder.Decode("ᒱᓝᓖᓕᒮᓍᓒᓝᓘᓛ");
		this.Size = new System.Drawing.Size(530, 242);
		this.TopPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.MainToolBar)).EndInit();
		this.FormatPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.FormatToolBar)).EndInit();
		this.ResumeLayout(false);
	}
}
