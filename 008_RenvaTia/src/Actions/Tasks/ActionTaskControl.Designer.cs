namespace RenvaTia.Actions.Tasks
{
    partial class ActionTaskControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.groupControlContainer = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.moveUpDownToolbar = new System.Windows.Forms.ToolStrip();
            this.editConditionsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonMoveUp = new System.Windows.Forms.ToolStripButton();
            this.buttonMoveDown = new System.Windows.Forms.ToolStripButton();
            this.buttonDelete = new System.Windows.Forms.ToolStripButton();
            this.stateInputToolbars = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.panelTaskEditor = new System.Windows.Forms.Panel();
            this.labelInputSelection = new System.Windows.Forms.Label();
            this.panelInputConnection = new System.Windows.Forms.Panel();
            this.filterPicker = new RenvaTia.Filters.Controls.FilterDropDown();
            this.labelInputType = new System.Windows.Forms.Label();
            this.comboTemplateList = new RenvaTia.UI.Controls.SectionContentPanel();
            this.actionTaskExplanation1 = new RenvaTia.Actions.Tasks.ActionTaskExplanation();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContainer.Panel)).BeginInit();
            this.groupControlContainer.Panel.SuspendLayout();
            this.groupControlContainer.SuspendLayout();
            this.panelInputConnection.SuspendLayout();
            this.moveUpDownToolbar.SuspendLayout();
            this.stateInputToolbars.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerialNumber.Location = new System.Drawing.Point(3, 12);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(17, 13);
            this.labelSerialNumber.TabIndex = 35;
            this.labelSerialNumber.Text = "1.";
            // 
            // groupControlContainer
            // 
            this.groupControlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlContainer.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
            this.groupControlContainer.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderForm;
            this.groupControlContainer.Location = new System.Drawing.Point(25, 1);
            this.groupControlContainer.Name = "groupControlContainer";
            this.groupControlContainer.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
            // 
            // groupControlContainer.Panel
            // 
            this.groupControlContainer.Panel.Controls.Add(this.actionTaskExplanation1);
            this.groupControlContainer.Panel.Controls.Add(this.panelInputConnection);
            this.groupControlContainer.Panel.Controls.Add(this.panelTaskEditor);
            this.groupControlContainer.Panel.Controls.Add(this.moveUpDownToolbar);
            this.groupControlContainer.Panel.Controls.Add(this.stateInputToolbars);
            this.groupControlContainer.Panel.Controls.Add(this.comboTemplateList);
            this.groupControlContainer.Size = new System.Drawing.Size(461, 187);
            this.groupControlContainer.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.groupControlContainer.StateNormal.Back.Color2 = System.Drawing.Color.WhiteSmoke;
            this.groupControlContainer.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupControlContainer.StateNormal.Border.Rounding = 3;
            this.groupControlContainer.StateNormal.Border.Width = 1;
            this.groupControlContainer.TabIndex = 0;
            this.groupControlContainer.Resize += new System.EventHandler(this.OnResizeActionTaskEditor);
            // 
            // moveUpDownToolbar
            // 
            this.moveUpDownToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moveUpDownToolbar.BackColor = System.Drawing.Color.Transparent;
            this.moveUpDownToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.moveUpDownToolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.moveUpDownToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.moveUpDownToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editConditionsButton,
            this.toolStripSeparator1,
            this.buttonMoveUp,
            this.buttonMoveDown,
            this.buttonDelete});
            this.moveUpDownToolbar.Location = new System.Drawing.Point(318, 4);
            this.moveUpDownToolbar.Name = "moveUpDownToolbar";
            this.moveUpDownToolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.moveUpDownToolbar.Size = new System.Drawing.Size(139, 25);
            this.moveUpDownToolbar.TabIndex = 1;
            this.moveUpDownToolbar.Text = "toolStrip1";
            // 
            // editConditionsButton
            // 
            this.editConditionsButton.Image = global::RenvaTia.Properties.Resources.branch;
            this.editConditionsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.editConditionsButton.Name = "editConditionsButton";
            this.editConditionsButton.Size = new System.Drawing.Size(61, 22);
            this.editConditionsButton.Text = "Edit";
            this.editConditionsButton.Click += new System.EventHandler(this.OnEditConditionsClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.AutoToolTip = false;
            this.buttonMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMoveUp.Image = global::RenvaTia.Properties.Resources.arrow_up_blue;
            this.buttonMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(23, 22);
            this.buttonMoveUp.Click += new System.EventHandler(this.OnClickMoveUp);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.AutoToolTip = false;
            this.buttonMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonMoveDown.Image = global::RenvaTia.Properties.Resources.arrow_down_blue;
            this.buttonMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(23, 22);
            this.buttonMoveDown.Click += new System.EventHandler(this.OnClickMoveDown);
            // 
            // buttonDelete
            // 
            this.buttonDelete.AutoToolTip = false;
            this.buttonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonDelete.Image = global::RenvaTia.Properties.Resources.delete16;
            this.buttonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(23, 22);
            this.buttonDelete.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // stateInputToolbars
            // 
            this.stateInputToolbars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateInputToolbars.BackColor = System.Drawing.Color.Transparent;
            this.stateInputToolbars.Dock = System.Windows.Forms.DockStyle.None;
            this.stateInputToolbars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stateInputToolbars.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.stateInputToolbars.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
            this.stateInputToolbars.Location = new System.Drawing.Point(385, 4);
            this.stateInputToolbars.Name = "stateInputToolbars";
            this.stateInputToolbars.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.stateInputToolbars.Size = new System.Drawing.Size(72, 25);
            this.stateInputToolbars.TabIndex = 7;
            this.stateInputToolbars.Text = "toolStrip2";
            this.stateInputToolbars.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton2";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton3";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "toolStripButton4";
            // 
            // panelTaskEditor
            // 
            this.panelTaskEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTaskEditor.BackColor = System.Drawing.Color.Transparent;
            this.panelTaskEditor.Location = new System.Drawing.Point(26, 62);
            this.panelTaskEditor.Name = "panelTaskEditor";
            this.panelTaskEditor.Size = new System.Drawing.Size(417, 63);
            this.panelTaskEditor.TabIndex = 3;
            // 
            // labelInputSelection
            // 
            this.labelInputSelection.AutoSize = true;
            this.labelInputSelection.BackColor = System.Drawing.Color.Transparent;
            this.labelInputSelection.Location = new System.Drawing.Point(3, 3);
            this.labelInputSelection.Name = "labelInputSelection";
            this.labelInputSelection.Size = new System.Drawing.Size(78, 13);
            this.labelInputSelection.TabIndex = 10;
            this.labelInputSelection.Text = "From Customer";
            // 
            // panelInputConnection
            // 
            this.panelInputConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelInputConnection.BackColor = System.Drawing.Color.Transparent;
            this.panelInputConnection.Controls.Add(this.labelInputSelection);
            this.panelInputConnection.Controls.Add(this.filterPicker);
            this.panelInputConnection.Controls.Add(this.labelInputType);
            this.panelInputConnection.Location = new System.Drawing.Point(26, 34);
            this.panelInputConnection.Name = "panelInputConnection";
            this.panelInputConnection.Size = new System.Drawing.Size(417, 29);
            this.panelInputConnection.TabIndex = 2;
            // 
            // filterPicker
            // 
            this.filterPicker.AllowQuickFilter = true;
            this.filterPicker.DropDownHeight = 300;
            this.filterPicker.ComboStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterPicker.FormattingEnabled = true;
            this.filterPicker.IntegralHeight = false;
            this.filterPicker.Location = new System.Drawing.Point(210, 0);
            this.filterPicker.Name = "filterPicker";
            this.filterPicker.Size = new System.Drawing.Size(204, 21);
            this.filterPicker.TabIndex = 2;
            this.filterPicker.Visible = false;
            // 
            // labelInputType
            // 
            this.labelInputType.AutoSize = true;
            this.labelInputType.BackColor = System.Drawing.Color.Transparent;
            this.labelInputType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInputType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInputType.ForeColor = System.Drawing.Color.Blue;
            this.labelInputType.Location = new System.Drawing.Point(81, 3);
            this.labelInputType.Name = "labelInputType";
            this.labelInputType.Size = new System.Drawing.Size(123, 13);
            this.labelInputType.TabIndex = 1;
            this.labelInputType.Text = "Selected Customers";
            this.labelInputType.Click += new System.EventHandler(this.OnClickInputMenu);
            // 
            // comboTemplateList
            // 
            this.comboTemplateList.DisplayTextSelector = null;
            this.comboTemplateList.FormattingEnabled = true;
            this.comboTemplateList.Items.AddRange(new object[] {
            "Email"});
            this.comboTemplateList.Location = new System.Drawing.Point(9, 7);
            this.comboTemplateList.Name = "comboTemplateList";
            this.comboTemplateList.SelectedValue = null;
            this.comboTemplateList.Size = new System.Drawing.Size(291, 21);
            this.comboTemplateList.TabIndex = 0;
            // 
            // actionTaskExplanation1
            // 
            this.actionTaskExplanation1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.actionTaskExplanation1.BackColor = System.Drawing.Color.Transparent;
            this.actionTaskExplanation1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.actionTaskExplanation1.Location = new System.Drawing.Point(26, 124);
            this.actionTaskExplanation1.Name = "actionTaskExplanation1";
            this.actionTaskExplanation1.Size = new System.Drawing.Size(417, 51);
            this.actionTaskExplanation1.TabIndex = 4;
            this.actionTaskExplanation1.EditClicked += new System.EventHandler(this.OnEditConditionsClick);
            // 
            // ActionTaskControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelSerialNumber);
            this.Controls.Add(this.groupControlContainer);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ActionTaskEditor";
            this.Size = new System.Drawing.Size(497, 200);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContainer.Panel)).EndInit();
            this.groupControlContainer.Panel.ResumeLayout(false);
            this.groupControlContainer.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContainer)).EndInit();
            this.groupControlContainer.ResumeLayout(false);
            this.panelInputConnection.ResumeLayout(false);
            this.panelInputConnection.PerformLayout();
            this.moveUpDownToolbar.ResumeLayout(false);
            this.moveUpDownToolbar.PerformLayout();
            this.stateInputToolbars.ResumeLayout(false);
            this.stateInputToolbars.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSerialNumber;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupControlContainer;
        private System.Windows.Forms.Panel panelTaskEditor;
        private System.Windows.Forms.ToolStrip moveUpDownToolbar;
        private System.Windows.Forms.ToolStripButton buttonMoveUp;
        private System.Windows.Forms.ToolStripButton buttonMoveDown;
        private System.Windows.Forms.ToolStripButton buttonDelete;
        private System.Windows.Forms.ToolStripButton editConditionsButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private RenvaTia.UI.Controls.SectionContentPanel comboTemplateList;
        private System.Windows.Forms.ToolStrip stateInputToolbars;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.Label labelInputSelection;
        private System.Windows.Forms.Label labelInputType;
        private Filters.Controls.FilterDropDown filterPicker;
        private System.Windows.Forms.Panel panelInputConnection;
        private ActionTaskExplanation actionTaskExplanation1;
    }
}
