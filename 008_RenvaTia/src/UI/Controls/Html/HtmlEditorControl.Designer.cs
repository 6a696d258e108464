namespace RenvaTia.UI.Controls.Html
{
    partial class HtmlEditorControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.hostPanel = new System.Windows.Forms.Panel();
            this.toolStripStandard = new System.Windows.Forms.ToolStrip();
            this.buttonCut = new System.Windows.Forms.ToolStripButton();
            this.buttonCopy = new System.Windows.Forms.ToolStripButton();
            this.buttonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonUndo = new System.Windows.Forms.ToolStripButton();
            this.buttonRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonInsertTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonInsertRowBefore = new System.Windows.Forms.ToolStripButton();
            this.buttonInsertRowAfter = new System.Windows.Forms.ToolStripButton();
            this.buttonDeleteRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonInsertColumnBefore = new System.Windows.Forms.ToolStripButton();
            this.buttonInsertColumnAfter = new System.Windows.Forms.ToolStripButton();
            this.buttonDeleteColumn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonMergeCellLeft = new System.Windows.Forms.ToolStripButton();
            this.buttonMergeCellUp = new System.Windows.Forms.ToolStripButton();
            this.buttonMergeCellRight = new System.Windows.Forms.ToolStripButton();
            this.buttonMergeCellDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonShowHorizontalLine = new System.Windows.Forms.ToolStripButton();
            this.buttonShowImageProperties = new System.Windows.Forms.ToolStripButton();
            this.buttonShowLinkProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonShowGuidelines = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStripSpecial = new System.Windows.Forms.ToolStrip();
            this.toggleButtonBold = new System.Windows.Forms.ToolStripButton();
            this.toggleButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.toggleButtonUnderline = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toggleButtonAlignLeft = new System.Windows.Forms.ToolStripButton();
            this.toggleButtonAlignCenter = new System.Windows.Forms.ToolStripButton();
            this.toggleButtonAlignRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toggleButtonNumberedList = new System.Windows.Forms.ToolStripButton();
            this.toggleButtonBulletedList = new System.Windows.Forms.ToolStripButton();
            this.buttonOutdent = new System.Windows.Forms.ToolStripButton();
            this.buttonIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.dropDownButtonForeColor = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.currentColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dropDownButtonBackColor = new System.Windows.Forms.ToolStripSplitButton();
            this.comboBoxSizes = new System.Windows.Forms.ComboBox();
            this.comboBoxFonts = new RenvaTia.UI.Controls.Html.FontComboBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorStart = new System.Windows.Forms.ToolStripSeparator();
            this.insertRowAfterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertRowBeforeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.insertColumnAfterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertColumnBeforeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparatorLink = new System.Windows.Forms.ToolStripSeparator();
            this.hyperlinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.htmlEditor = new RenvaTia.UI.Controls.Html.HtmlView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.hostPanel.SuspendLayout();
            this.toolStripStandard.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripSpecial.SuspendLayout();
            this.toolStripMenu.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // hostPanel
            // 
            this.hostPanel.Controls.Add(this.toolStripStandard);
            this.hostPanel.Controls.Add(this.panel1);
            this.hostPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.hostPanel.Location = new System.Drawing.Point(0, 0);
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.Size = new System.Drawing.Size(535, 53);
            this.hostPanel.TabIndex = 0;
            // 
            // toolStripStandard
            // 
            this.toolStripStandard.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStandard.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripStandard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonCut,
            this.buttonCopy,
            this.buttonPaste,
            this.toolStripSeparator1,
            this.buttonUndo,
            this.buttonRedo,
            this.toolStripSeparator2,
            this.buttonInsertTable,
            this.toolStripSeparator4,
            this.buttonInsertRowBefore,
            this.buttonInsertRowAfter,
            this.buttonDeleteRow,
            this.toolStripSeparator5,
            this.buttonInsertColumnBefore,
            this.buttonInsertColumnAfter,
            this.buttonDeleteColumn,
            this.toolStripSeparator6,
            this.buttonMergeCellLeft,
            this.buttonMergeCellUp,
            this.buttonMergeCellRight,
            this.buttonMergeCellDown,
            this.toolStripSeparator7,
            this.buttonShowHorizontalLine,
            this.buttonShowImageProperties,
            this.buttonShowLinkProperties,
            this.toolStripSeparator8,
            this.buttonShowGuidelines});
            this.toolStripStandard.Location = new System.Drawing.Point(0, 26);
            this.toolStripStandard.Name = "toolStripStandard";
            this.toolStripStandard.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripStandard.Size = new System.Drawing.Size(535, 25);
            this.toolStripStandard.TabIndex = 1;
            this.toolStripStandard.Text = "toolStrip1";
            // 
            // buttonCut
            // 
            this.buttonCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonCut.Image = global::RenvaTia.Properties.Resources.cut;
            this.buttonCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonCut.Name = "buttonCut";
            this.buttonCut.Size = new System.Drawing.Size(23, 22);
            this.buttonCut.Text = "toolStripButton1";
            this.buttonCut.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonCopy
            // 
            this.buttonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonCopy.Image = global::RenvaTia.Properties.Resources.copy;
            this.buttonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(23, 22);
            this.buttonCopy.Text = "toolStripButton2";
            this.buttonCopy.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonPaste
            // 
            this.buttonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonPaste.Image = global::RenvaTia.Properties.Resources.paste;
            this.buttonPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Size = new System.Drawing.Size(23, 22);
            this.buttonPaste.Text = "toolStripButton3";
            this.buttonPaste.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonUndo
            // 
            this.buttonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonUndo.Image = global::RenvaTia.Properties.Resources.undo;
            this.buttonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Size = new System.Drawing.Size(23, 22);
            this.buttonUndo.Text = "toolStripButton4";
            this.buttonUndo.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonRedo
            // 
            this.buttonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRedo.Image = global::RenvaTia.Properties.Resources.redo;
            this.buttonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonRedo.Name = "buttonRedo";
            this.buttonRedo.Size = new System.Drawing.Size(23, 22);
            this.buttonRedo.Text = "toolStripButton5";
            this.buttonRedo.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonInsertTable
            // 
            this.buttonInsertTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertTable.Image = global::RenvaTia.Properties.Resources.add_table;
            this.buttonInsertTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonInsertTable.Name = "buttonInsertTable";
            this.buttonInsertTable.Size = new System.Drawing.Size(23, 22);
            this.buttonInsertTable.Text = "toolStripButton2";
            this.buttonInsertTable.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonInsertRowBefore
            // 
            this.buttonInsertRowBefore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertRowBefore.Image = global::RenvaTia.Properties.Resources.insert_row_before;
            this.buttonInsertRowBefore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonInsertRowBefore.Name = "buttonInsertRowBefore";
            this.buttonInsertRowBefore.Size = new System.Drawing.Size(23, 22);
            this.buttonInsertRowBefore.Text = "buttonInsertRowBefore";
            this.buttonInsertRowBefore.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonInsertRowAfter
            // 
            this.buttonInsertRowAfter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertRowAfter.Image = global::RenvaTia.Properties.Resources.insert_row_after;
            this.buttonInsertRowAfter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonInsertRowAfter.Name = "buttonInsertRowAfter";
            this.buttonInsertRowAfter.Size = new System.Drawing.Size(23, 22);
            this.buttonInsertRowAfter.Text = "toolStripButton7";
            this.buttonInsertRowAfter.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonDeleteRow
            // 
            this.buttonDeleteRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDeleteRow.Image = global::RenvaTia.Properties.Resources.delete_row;
            this.buttonDeleteRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Size = new System.Drawing.Size(23, 22);
            this.buttonDeleteRow.Text = "buttonDeleteRow";
            this.buttonDeleteRow.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonInsertColumnBefore
            // 
            this.buttonInsertColumnBefore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertColumnBefore.Image = global::RenvaTia.Properties.Resources.insert_column_before;
            this.buttonInsertColumnBefore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonInsertColumnBefore.Name = "buttonInsertColumnBefore";
            this.buttonInsertColumnBefore.Size = new System.Drawing.Size(23, 22);
            this.buttonInsertColumnBefore.Text = "buttonInsertColumnBefore";
            this.buttonInsertColumnBefore.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonInsertColumnAfter
            // 
            this.buttonInsertColumnAfter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertColumnAfter.Image = global::RenvaTia.Properties.Resources.insert_column_after;
            this.buttonInsertColumnAfter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonInsertColumnAfter.Name = "buttonInsertColumnAfter";
            this.buttonInsertColumnAfter.Size = new System.Drawing.Size(23, 22);
            this.buttonInsertColumnAfter.Text = "buttonInsertColumnAfter";
            this.buttonInsertColumnAfter.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonDeleteColumn
            // 
            this.buttonDeleteColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDeleteColumn.Image = global::RenvaTia.Properties.Resources.delete_column;
            this.buttonDeleteColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDeleteColumn.Name = "buttonDeleteColumn";
            this.buttonDeleteColumn.Size = new System.Drawing.Size(23, 22);
            this.buttonDeleteColumn.Text = "buttonDeleteColumn";
            this.buttonDeleteColumn.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonMergeCellLeft
            // 
            this.buttonMergeCellLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeCellLeft.Image = global::RenvaTia.Properties.Resources.merge_cell_left;
            this.buttonMergeCellLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeCellLeft.Name = "buttonMergeCellLeft";
            this.buttonMergeCellLeft.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeCellLeft.Text = "toolStripButton7";
            this.buttonMergeCellLeft.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonMergeCellUp
            // 
            this.buttonMergeCellUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeCellUp.Image = global::RenvaTia.Properties.Resources.merge_cell_up;
            this.buttonMergeCellUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeCellUp.Name = "buttonMergeCellUp";
            this.buttonMergeCellUp.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeCellUp.Text = "toolStripButton7";
            this.buttonMergeCellUp.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonMergeCellRight
            // 
            this.buttonMergeCellRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeCellRight.Image = global::RenvaTia.Properties.Resources.merge_cell_right;
            this.buttonMergeCellRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeCellRight.Name = "buttonMergeCellRight";
            this.buttonMergeCellRight.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeCellRight.Text = "toolStripButton7";
            this.buttonMergeCellRight.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonMergeCellDown
            // 
            this.buttonMergeCellDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMergeCellDown.Image = global::RenvaTia.Properties.Resources.merge_cell_down;
            this.buttonMergeCellDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMergeCellDown.Name = "buttonMergeCellDown";
            this.buttonMergeCellDown.Size = new System.Drawing.Size(23, 22);
            this.buttonMergeCellDown.Text = "toolStripButton7";
            this.buttonMergeCellDown.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonShowHorizontalLine
            // 
            this.buttonShowHorizontalLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonShowHorizontalLine.Image = global::RenvaTia.Properties.Resources.insert_line;
            this.buttonShowHorizontalLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonShowHorizontalLine.Name = "buttonShowHorizontalLine";
            this.buttonShowHorizontalLine.Size = new System.Drawing.Size(23, 22);
            this.buttonShowHorizontalLine.Text = "toolStripButton11";
            this.buttonShowHorizontalLine.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonShowImageProperties
            // 
            this.buttonShowImageProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonShowImageProperties.Image = global::RenvaTia.Properties.Resources.insert_image;
            this.buttonShowImageProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonShowImageProperties.Name = "buttonShowImageProperties";
            this.buttonShowImageProperties.Size = new System.Drawing.Size(23, 22);
            this.buttonShowImageProperties.Text = "toolStripButton7";
            this.buttonShowImageProperties.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonShowLinkProperties
            // 
            this.buttonShowLinkProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonShowLinkProperties.Image = global::RenvaTia.Properties.Resources.insert_link;
            this.buttonShowLinkProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonShowLinkProperties.Name = "buttonShowLinkProperties";
            this.buttonShowLinkProperties.Size = new System.Drawing.Size(23, 22);
            this.buttonShowLinkProperties.Text = "toolStripButton7";
            this.buttonShowLinkProperties.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonShowGuidelines
            // 
            this.buttonShowGuidelines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonShowGuidelines.Image = global::RenvaTia.Properties.Resources.table_guides;
            this.buttonShowGuidelines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonShowGuidelines.Name = "buttonShowGuidelines";
            this.buttonShowGuidelines.Size = new System.Drawing.Size(23, 22);
            this.buttonShowGuidelines.Text = "toolStripButton24";
            this.buttonShowGuidelines.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStripSpecial);
            this.panel1.Controls.Add(this.comboBoxSizes);
            this.panel1.Controls.Add(this.comboBoxFonts);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(535, 26);
            this.panel1.TabIndex = 0;
            // 
            // toolStripSpecial
            // 
            this.toolStripSpecial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripSpecial.AutoSize = false;
            this.toolStripSpecial.BackColor = System.Drawing.Color.Transparent;
            this.toolStripSpecial.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSpecial.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSpecial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toggleButtonBold,
            this.toggleButtonItalic,
            this.toggleButtonUnderline,
            this.toolStripSeparator9,
            this.toggleButtonAlignLeft,
            this.toggleButtonAlignCenter,
            this.toggleButtonAlignRight,
            this.toolStripSeparator3,
            this.toggleButtonNumberedList,
            this.toggleButtonBulletedList,
            this.buttonOutdent,
            this.buttonIndent,
            this.toolStripSeparator10,
            this.dropDownButtonForeColor,
            this.dropDownButtonBackColor});
            this.toolStripSpecial.Location = new System.Drawing.Point(212, 0);
            this.toolStripSpecial.Name = "toolStripSpecial";
            this.toolStripSpecial.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripSpecial.Size = new System.Drawing.Size(321, 25);
            this.toolStripSpecial.TabIndex = 2;
            this.toolStripSpecial.Text = "toolStrip1";
            // 
            // toggleButtonBold
            // 
            this.toggleButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonBold.Image = global::RenvaTia.Properties.Resources.bold;
            this.toggleButtonBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonBold.Name = "toggleButtonBold";
            this.toggleButtonBold.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonBold.Text = "B";
            this.toggleButtonBold.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toggleButtonItalic
            // 
            this.toggleButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonItalic.Image = global::RenvaTia.Properties.Resources.italic;
            this.toggleButtonItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonItalic.Name = "toggleButtonItalic";
            this.toggleButtonItalic.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonItalic.Text = "I";
            this.toggleButtonItalic.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toggleButtonUnderline
            // 
            this.toggleButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonUnderline.Image = global::RenvaTia.Properties.Resources.underline;
            this.toggleButtonUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonUnderline.Name = "toggleButtonUnderline";
            this.toggleButtonUnderline.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonUnderline.Text = "U";
            this.toggleButtonUnderline.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toggleButtonAlignLeft
            // 
            this.toggleButtonAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonAlignLeft.Image = global::RenvaTia.Properties.Resources.align_left;
            this.toggleButtonAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonAlignLeft.Name = "toggleButtonAlignLeft";
            this.toggleButtonAlignLeft.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonAlignLeft.Text = "Left";
            this.toggleButtonAlignLeft.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toggleButtonAlignCenter
            // 
            this.toggleButtonAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonAlignCenter.Image = global::RenvaTia.Properties.Resources.align_center;
            this.toggleButtonAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonAlignCenter.Name = "toggleButtonAlignCenter";
            this.toggleButtonAlignCenter.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonAlignCenter.Text = "Center";
            this.toggleButtonAlignCenter.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toggleButtonAlignRight
            // 
            this.toggleButtonAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonAlignRight.Image = global::RenvaTia.Properties.Resources.align_right;
            this.toggleButtonAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonAlignRight.Name = "toggleButtonAlignRight";
            this.toggleButtonAlignRight.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonAlignRight.Text = "Right";
            this.toggleButtonAlignRight.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toggleButtonNumberedList
            // 
            this.toggleButtonNumberedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonNumberedList.Image = global::RenvaTia.Properties.Resources.bullet_list;
            this.toggleButtonNumberedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonNumberedList.Name = "toggleButtonNumberedList";
            this.toggleButtonNumberedList.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonNumberedList.Text = "toolStripButton5";
            this.toggleButtonNumberedList.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toggleButtonBulletedList
            // 
            this.toggleButtonBulletedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleButtonBulletedList.Image = global::RenvaTia.Properties.Resources.numbered_list;
            this.toggleButtonBulletedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleButtonBulletedList.Name = "toggleButtonBulletedList";
            this.toggleButtonBulletedList.Size = new System.Drawing.Size(23, 22);
            this.toggleButtonBulletedList.Text = "toolStripButton6";
            this.toggleButtonBulletedList.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonOutdent
            // 
            this.buttonOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonOutdent.Image = global::RenvaTia.Properties.Resources.outdent;
            this.buttonOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonOutdent.Name = "buttonOutdent";
            this.buttonOutdent.Size = new System.Drawing.Size(23, 22);
            this.buttonOutdent.Text = "toolStripButton7";
            this.buttonOutdent.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // buttonIndent
            // 
            this.buttonIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonIndent.Image = global::RenvaTia.Properties.Resources.indent;
            this.buttonIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonIndent.Name = "buttonIndent";
            this.buttonIndent.Size = new System.Drawing.Size(23, 22);
            this.buttonIndent.Text = "toolStripButton8";
            this.buttonIndent.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // dropDownButtonForeColor
            // 
            this.dropDownButtonForeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dropDownButtonForeColor.DropDown = this.toolStripMenu;
            this.dropDownButtonForeColor.Image = global::RenvaTia.Properties.Resources.forecolor;
            this.dropDownButtonForeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dropDownButtonForeColor.Name = "dropDownButtonForeColor";
            this.dropDownButtonForeColor.Size = new System.Drawing.Size(32, 22);
            this.dropDownButtonForeColor.Text = "toolStripSplitButton2";
            this.dropDownButtonForeColor.Click += new System.EventHandler(this.OnButtonClick);
            this.dropDownButtonForeColor.DropDownOpening += new System.EventHandler(this.OnDropDownOpening);
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentColorToolStripMenuItem});
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.OwnerItem = this.dropDownButtonBackColor;
            this.toolStripMenu.Size = new System.Drawing.Size(135, 26);
            // 
            // currentColorToolStripMenuItem
            // 
            this.currentColorToolStripMenuItem.Name = "currentColorToolStripMenuItem";
            this.currentColorToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.currentColorToolStripMenuItem.Text = "Current Color";
            // 
            // dropDownButtonBackColor
            // 
            this.dropDownButtonBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.dropDownButtonBackColor.DropDown = this.toolStripMenu;
            this.dropDownButtonBackColor.Image = global::RenvaTia.Properties.Resources.backcolor;
            this.dropDownButtonBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dropDownButtonBackColor.Name = "dropDownButtonBackColor";
            this.dropDownButtonBackColor.Size = new System.Drawing.Size(32, 22);
            this.dropDownButtonBackColor.Text = "toolStripSplitButton3";
            this.dropDownButtonBackColor.Click += new System.EventHandler(this.OnButtonClick);
            this.dropDownButtonBackColor.DropDownOpening += new System.EventHandler(this.OnDropDownOpening);
            // 
            // comboBoxSizes
            // 
            this.comboBoxSizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSizes.FormattingEnabled = true;
            this.comboBoxSizes.Items.AddRange(new object[] {
            "7",
            "8",
            "9",
            "10",
            "12",
            "14",
            "18"});
            this.comboBoxSizes.Location = new System.Drawing.Point(127, 2);
            this.comboBoxSizes.Name = "comboBoxSizes";
            this.comboBoxSizes.Size = new System.Drawing.Size(81, 21);
            this.comboBoxSizes.TabIndex = 1;
            this.comboBoxSizes.SelectedIndexChanged += new System.EventHandler(this.OnSizeChanged);
            // 
            // comboBoxFonts
            // 
            this.comboBoxFonts.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFonts.DropDownWidth = 200;
            this.comboBoxFonts.FormattingEnabled = true;
            this.comboBoxFonts.ItemHeight = 15;
            this.comboBoxFonts.Location = new System.Drawing.Point(2, 2);
            this.comboBoxFonts.MaxDropDownItems = 20;
            this.comboBoxFonts.Name = "comboBoxFonts";
            this.comboBoxFonts.Size = new System.Drawing.Size(122, 21);
            this.comboBoxFonts.TabIndex = 0;
            this.comboBoxFonts.SelectedIndexChanged += new System.EventHandler(this.OnFontChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.menuItemSeparatorStart,
            this.insertRowAfterToolStripMenuItem,
            this.insertRowBeforeToolStripMenuItem,
            this.deleteRowToolStripMenuItem,
            this.toolStripSeparator17,
            this.insertColumnAfterToolStripMenuItem,
            this.insertColumnBeforeToolStripMenuItem,
            this.deleteColumnToolStripMenuItem,
            this.menuItemSeparatorLink,
            this.hyperlinkToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(187, 242);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextMenuOpening);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.cut;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.paste;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // menuItemSeparatorStart
            // 
            this.menuItemSeparatorStart.Name = "menuItemSeparatorStart";
            this.menuItemSeparatorStart.Size = new System.Drawing.Size(183, 6);
            // 
            // insertRowAfterToolStripMenuItem
            // 
            this.insertRowAfterToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.insert_row_before;
            this.insertRowAfterToolStripMenuItem.Name = "insertRowAfterToolStripMenuItem";
            this.insertRowAfterToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertRowAfterToolStripMenuItem.Text = "Insert Row Before";
            this.insertRowAfterToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // insertRowBeforeToolStripMenuItem
            // 
            this.insertRowBeforeToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.insert_row_after;
            this.insertRowBeforeToolStripMenuItem.Name = "insertRowBeforeToolStripMenuItem";
            this.insertRowBeforeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertRowBeforeToolStripMenuItem.Text = "Insert Row After";
            this.insertRowBeforeToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.delete_row;
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(183, 6);
            // 
            // insertColumnAfterToolStripMenuItem
            // 
            this.insertColumnAfterToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.insert_column_before;
            this.insertColumnAfterToolStripMenuItem.Name = "insertColumnAfterToolStripMenuItem";
            this.insertColumnAfterToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertColumnAfterToolStripMenuItem.Text = "Insert Column Before";
            this.insertColumnAfterToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // insertColumnBeforeToolStripMenuItem
            // 
            this.insertColumnBeforeToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.insert_column_after;
            this.insertColumnBeforeToolStripMenuItem.Name = "insertColumnBeforeToolStripMenuItem";
            this.insertColumnBeforeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.insertColumnBeforeToolStripMenuItem.Text = "Insert Column After";
            this.insertColumnBeforeToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // deleteColumnToolStripMenuItem
            // 
            this.deleteColumnToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.delete_column;
            this.deleteColumnToolStripMenuItem.Name = "deleteColumnToolStripMenuItem";
            this.deleteColumnToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.deleteColumnToolStripMenuItem.Text = "Delete Column";
            this.deleteColumnToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // menuItemSeparatorLink
            // 
            this.menuItemSeparatorLink.Name = "menuItemSeparatorLink";
            this.menuItemSeparatorLink.Size = new System.Drawing.Size(183, 6);
            // 
            // hyperlinkToolStripMenuItem
            // 
            this.hyperlinkToolStripMenuItem.Image = global::RenvaTia.Properties.Resources.insert_link;
            this.hyperlinkToolStripMenuItem.Name = "hyperlinkToolStripMenuItem";
            this.hyperlinkToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.hyperlinkToolStripMenuItem.Text = "Hyperlink...";
            this.hyperlinkToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // htmlEditor
            // 
            this.htmlEditor.SetFrameStyle(System.Windows.Forms.BorderStyle.None);
            this.htmlEditor.ContextMenuStrip = this.contextMenuStrip;
            this.htmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEditor.SetHtml("");
            this.htmlEditor.Location = new System.Drawing.Point(0, 0);
            this.htmlEditor.Name = "htmlEditor";
            this.htmlEditor.SetEnableEditing(true);
            this.htmlEditor.SetAlignment(System.Windows.Forms.HorizontalAlignment.Left);
            this.htmlEditor.SetSelectionForeColor(System.Drawing.Color.Empty);
            this.htmlEditor.SetBold(false);
            this.htmlEditor.SetOrderedList(false);
            this.htmlEditor.SetSelectionFont(null);
            this.htmlEditor.SetFontName(null);
            this.htmlEditor.SetFontSize(2);
            this.htmlEditor.SetSelectionBackColor(System.Drawing.Color.Empty);
            this.htmlEditor.SetItalic(false);
            this.htmlEditor.SetUnorderedList(false);
            this.htmlEditor.SetUnderline(false);
            this.htmlEditor.SetShowGuides(true);
            this.htmlEditor.SetShowGlyphs(false);
            this.htmlEditor.Size = new System.Drawing.Size(531, 301);
            this.htmlEditor.TabIndex = 1;
            this.htmlEditor.Text = "htmlEditorControl1";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.htmlEditor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(535, 305);
            this.panel2.TabIndex = 2;
            // 
            // HtmlEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.hostPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "HtmlEditorControl";
            this.Size = new System.Drawing.Size(535, 358);
            this.hostPanel.ResumeLayout(false);
            this.hostPanel.PerformLayout();
            this.toolStripStandard.ResumeLayout(false);
            this.toolStripStandard.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStripSpecial.ResumeLayout(false);
            this.toolStripSpecial.PerformLayout();
            this.toolStripMenu.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel hostPanel;
        private System.Windows.Forms.ToolStrip toolStripStandard;
        private System.Windows.Forms.ToolStripButton buttonCut;
        private System.Windows.Forms.ToolStripButton buttonCopy;
        private System.Windows.Forms.ToolStripButton buttonPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonUndo;
        private System.Windows.Forms.ToolStripButton buttonRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton buttonInsertTable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton buttonInsertRowBefore;
        private System.Windows.Forms.ToolStripButton buttonInsertRowAfter;
        private System.Windows.Forms.ToolStripButton buttonDeleteRow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton buttonInsertColumnBefore;
        private System.Windows.Forms.ToolStripButton buttonInsertColumnAfter;
        private System.Windows.Forms.ToolStripButton buttonDeleteColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton buttonMergeCellLeft;
        private System.Windows.Forms.ToolStripButton buttonMergeCellUp;
        private System.Windows.Forms.ToolStripButton buttonMergeCellRight;
        private System.Windows.Forms.ToolStripButton buttonMergeCellDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton buttonShowHorizontalLine;
        private System.Windows.Forms.ToolStripButton buttonShowImageProperties;
        private System.Windows.Forms.ToolStripButton buttonShowLinkProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton buttonShowGuidelines;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStripSpecial;
        private System.Windows.Forms.ToolStripButton toggleButtonBold;
        private System.Windows.Forms.ToolStripButton toggleButtonItalic;
        private System.Windows.Forms.ToolStripButton toggleButtonUnderline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toggleButtonAlignLeft;
        private System.Windows.Forms.ToolStripButton toggleButtonAlignCenter;
        private System.Windows.Forms.ToolStripButton toggleButtonAlignRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toggleButtonNumberedList;
        private System.Windows.Forms.ToolStripButton toggleButtonBulletedList;
        private System.Windows.Forms.ToolStripButton buttonOutdent;
        private System.Windows.Forms.ToolStripButton buttonIndent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSplitButton dropDownButtonForeColor;
        private System.Windows.Forms.ContextMenuStrip toolStripMenu;
        private System.Windows.Forms.ToolStripMenuItem currentColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton dropDownButtonBackColor;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorStart;
        private System.Windows.Forms.ToolStripMenuItem insertRowAfterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertRowBeforeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem insertColumnAfterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertColumnBeforeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparatorLink;
        private System.Windows.Forms.ToolStripMenuItem hyperlinkToolStripMenuItem;
        private FontComboBox comboBoxFonts;
        private System.Windows.Forms.ComboBox comboBoxSizes;
        private HtmlView htmlEditor;
        private System.Windows.Forms.Panel panel2;
    }
}
