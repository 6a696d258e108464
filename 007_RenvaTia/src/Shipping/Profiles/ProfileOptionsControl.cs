using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// Profile control with additional selection, option and note settings
    /// </summary>
    public class ProfileOptionsControl : ProfileControlBase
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
            // The null check matters because InitializeComponent never assigns components. The
            // container is only touched on the managed path, when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last, so the inherited groups and their controls are released
            // after this class's own container.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSelection = new System.Windows.Forms.Label();
            this.comboSelection = new System.Windows.Forms.ComboBox();
            this.selectionState = new System.Windows.Forms.CheckBox();
            this.optionState = new System.Windows.Forms.CheckBox();
            this.optionCheckBox = new System.Windows.Forms.CheckBox();
            this.labelOption = new System.Windows.Forms.Label();
            this.groupSettings = new System.Windows.Forms.GroupBox();
            this.settingCheckBox = new System.Windows.Forms.CheckBox();
            this.settingBorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.labelSetting = new System.Windows.Forms.Label();
            this.settingState = new System.Windows.Forms.CheckBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.noteTextBox = new RenvaTia.Templates.Tokens.TokenTextBox();
            this.noteState = new System.Windows.Forms.CheckBox();
            this.groupAdvanced = new System.Windows.Forms.GroupBox();
            this.advancedControl = new RenvaTia.Shipping.Editing.ServiceEditorControl();
            this.advancedState = new System.Windows.Forms.CheckBox();
            this.advancedBorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.groupShipment.SuspendLayout();
            this.groupOptions.SuspendLayout();
            this.panelGroups.SuspendLayout();
            this.groupBottom.SuspendLayout();
            this.groupMiddle.SuspendLayout();
            this.groupAdvanced.SuspendLayout();
            this.groupLower.SuspendLayout();
            this.groupSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupShipment
            // 
            this.groupShipment.Controls.Add(this.labelSelection);
            this.groupShipment.Controls.Add(this.comboSelection);
            this.groupShipment.Controls.Add(this.selectionState);
            this.groupShipment.Size = new System.Drawing.Size(417, 82);
            this.groupShipment.Controls.SetChildIndex(this.selectionState, 0);
            this.groupShipment.Controls.SetChildIndex(this.shipmentState, 0);
            this.groupShipment.Controls.SetChildIndex(this.comboSelection, 0);
            this.groupShipment.Controls.SetChildIndex(this.labelSelection, 0);
            this.groupShipment.Controls.SetChildIndex(this.shipmentValueControl, 0);
            this.groupShipment.Controls.SetChildIndex(this.shipmentLabel, 0);
            this.groupShipment.Controls.SetChildIndex(this.shipmentBorderEdge, 0);
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.noteState);
            this.groupOptions.Controls.Add(this.noteTextBox);
            this.groupOptions.Controls.Add(this.labelNote);
            this.groupOptions.Controls.Add(this.optionCheckBox);
            this.groupOptions.Controls.Add(this.labelOption);
            this.groupOptions.Controls.Add(this.optionState);
            this.groupOptions.Location = new System.Drawing.Point(8, 152);
            this.groupOptions.Size = new System.Drawing.Size(417, 270);
            this.groupOptions.Controls.SetChildIndex(this.optionsBorderEdge, 0);
            this.groupOptions.Controls.SetChildIndex(this.optionState, 0);
            this.groupOptions.Controls.SetChildIndex(this.labelOption, 0);
            this.groupOptions.Controls.SetChildIndex(this.optionCheckBox, 0);
            this.groupOptions.Controls.SetChildIndex(this.labelNote, 0);
            this.groupOptions.Controls.SetChildIndex(this.noteTextBox, 0);
            this.groupOptions.Controls.SetChildIndex(this.noteState, 0);
            // 
            // shipmentState
            // 
            this.shipmentState.Location = new System.Drawing.Point(9, 47);
            // 
            // shipmentLabel
            // 
            this.shipmentLabel.Location = new System.Drawing.Point(65, 47);
            // 
            // shipmentValueControl
            // 
            this.shipmentValueControl.Location = new System.Drawing.Point(110, 44);
            // 
            // shipmentBorderEdge
            // 
            this.shipmentBorderEdge.Size = new System.Drawing.Size(1, 54);
            // 
            // groupAdditional
            // 
            this.groupAdditional.Location = new System.Drawing.Point(8, 579);
            // 
            // optionsBorderEdge
            // 
            this.optionsBorderEdge.Size = new System.Drawing.Size(1, 238);
            // 
            // panelGroups
            // 
            this.panelGroups.Controls.Add(this.groupSettings);
            this.panelGroups.Controls.Add(this.groupAdvanced);
            this.panelGroups.Size = new System.Drawing.Size(431, 757);
            this.panelGroups.Controls.SetChildIndex(this.groupLower, 0);
            this.panelGroups.Controls.SetChildIndex(this.groupMiddle, 0);
            this.panelGroups.Controls.SetChildIndex(this.groupAdvanced, 0);
            this.panelGroups.Controls.SetChildIndex(this.groupBottom, 0);
            this.panelGroups.Controls.SetChildIndex(this.groupOptions, 0);
            this.panelGroups.Controls.SetChildIndex(this.groupShipment, 0);
            this.panelGroups.Controls.SetChildIndex(this.groupAdditional, 0);
            this.panelGroups.Controls.SetChildIndex(this.groupSettings, 0);
            // 
            // groupBottom
            // 
            this.groupBottom.Location = new System.Drawing.Point(8, 700);
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAdvanced.Controls.Add(this.advancedControl);
            this.groupAdvanced.Controls.Add(this.advancedState);
            this.groupAdvanced.Controls.Add(this.advancedBorderEdge);
            this.groupAdvanced.Name = EncodedText.Decode("ᓐᓛᓘᓞᓙᒵᓊᓋᓎᓕᓜ");
            this.groupAdvanced.Location = new System.Drawing.Point(8, 428);
            this.groupAdvanced.Size = new System.Drawing.Size(411, 58);
            this.groupAdvanced.TabIndex = 13;
            this.groupAdvanced.TabStop = false;
            this.groupAdvanced.Text = EncodedText.Decode("ᒵᓊᓋᓎᓕᓜ");
            // 
            // advancedControl
            // 
            this.advancedControl.Font = new System.Drawing.Font(EncodedText.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F);
            this.advancedControl.Location = new System.Drawing.Point(35, 22);
            this.advancedControl.Name = EncodedText.Decode("ᓛᓎᓚᓞᓎᓜᓝᓎᓍᒵᓊᓋᓎᓕᒯᓘᓛᓖᓊᓝ");
            this.advancedControl.Size = new System.Drawing.Size(267, 21);
            this.advancedControl.SetSuspended(false);
            this.advancedControl.TabIndex = 101;
            // 
            // advancedState
            // 
            this.advancedState.AutoSize = true;
            this.advancedState.Location = new System.Drawing.Point(9, 25);
            this.advancedState.Name = EncodedText.Decode("ᓛᓎᓚᓞᓎᓜᓝᓎᓍᒵᓊᓋᓎᓕᒯᓘᓛᓖᓊᓝᒼᓝᓊᓝᓎ");
            this.advancedState.Size = new System.Drawing.Size(15, 14);
            this.advancedState.TabIndex = 0;
            this.advancedState.UseVisualStyleBackColor = true;
            // 
            // advancedBorderEdge
            // 
            this.advancedBorderEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.advancedBorderEdge.AutoSize = false;
            this.advancedBorderEdge.BorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)42;
            this.advancedBorderEdge.Location = new System.Drawing.Point(29, 20);
            this.advancedBorderEdge.Name = EncodedText.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚᒚ");
            this.advancedBorderEdge.Size = new System.Drawing.Size(1, 28);
            this.advancedBorderEdge.Text = EncodedText.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚᒚ");
            // 
            // groupMiddle
            // 
            this.groupMiddle.Location = new System.Drawing.Point(8, 491);
            // 
            // groupLower
            // 
            this.groupLower.Location = new System.Drawing.Point(8, 640);
            // 
            // labelSelection
            // 
            this.labelSelection.AutoSize = true;
            this.labelSelection.Location = new System.Drawing.Point(52, 20);
            this.labelSelection.Name = EncodedText.Decode("ᓕᓊᓋᓎᓕᒪᓌᓌᓘᓞᓗᓝ");
            this.labelSelection.Size = new System.Drawing.Size(50, 13);
            this.labelSelection.TabIndex = 14;
            this.labelSelection.Text = EncodedText.Decode("ᒪᓌᓌᓘᓞᓗᓝᒣ");
            // 
            // comboSelection
            // 
            this.comboSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSelection.FormattingEnabled = true;
            this.comboSelection.Location = new System.Drawing.Point(110, 17);
            this.comboSelection.Name = EncodedText.Decode("ᓜᓝᓊᓖᓙᓜᒪᓌᓌᓘᓞᓗᓝ");
            this.comboSelection.Size = new System.Drawing.Size(144, 21);
            this.comboSelection.TabIndex = 1;
            // 
            // selectionState
            // 
            this.selectionState.AutoSize = true;
            this.selectionState.Location = new System.Drawing.Point(9, 20);
            this.selectionState.Name = EncodedText.Decode("ᓜᓝᓊᓝᓎᒪᓌᓌᓘᓞᓗᓝ");
            this.selectionState.Size = new System.Drawing.Size(15, 14);
            this.selectionState.TabIndex = 0;
            this.selectionState.UseVisualStyleBackColor = true;
            // 
            // optionState
            // 
            this.optionState.AutoSize = true;
            this.optionState.Location = new System.Drawing.Point(9, 213);
            this.optionState.Name = EncodedText.Decode("ᓜᓝᓊᓝᓎᒼᓝᓎᓊᓕᓝᓑ");
            this.optionState.Size = new System.Drawing.Size(15, 14);
            this.optionState.TabIndex = 67;
            this.optionState.UseVisualStyleBackColor = true;
            // 
            // optionCheckBox
            // 
            this.optionCheckBox.AutoSize = true;
            this.optionCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.optionCheckBox.Location = new System.Drawing.Point(110, 213);
            this.optionCheckBox.Name = EncodedText.Decode("ᓑᓒᓍᓎᒹᓘᓜᓝᓊᓐᓎ");
            this.optionCheckBox.Size = new System.Drawing.Size(89, 17);
            this.optionCheckBox.TabIndex = 69;
            this.optionCheckBox.Text = EncodedText.Decode("ᒱᓒᓍᓎᒉᒹᓘᓜᓝᓊᓐᓎ");
            this.optionCheckBox.UseVisualStyleBackColor = false;
            // 
            // labelOption
            // 
            this.labelOption.AutoSize = true;
            this.labelOption.BackColor = System.Drawing.Color.Transparent;
            this.labelOption.Location = new System.Drawing.Point(56, 214);
            this.labelOption.Name = EncodedText.Decode("ᓕᓊᓋᓎᓕᒼᓝᓎᓊᓕᓝᓑ");
            this.labelOption.Size = new System.Drawing.Size(45, 13);
            this.labelOption.TabIndex = 68;
            this.labelOption.Text = EncodedText.Decode("ᒼᓝᓎᓊᓕᓝᓑᒣ");
            // 
            // groupSettings
            // 
            this.groupSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSettings.Controls.Add(this.settingCheckBox);
            this.groupSettings.Controls.Add(this.settingBorderEdge);
            this.groupSettings.Controls.Add(this.labelSetting);
            this.groupSettings.Controls.Add(this.settingState);
            this.groupSettings.Location = new System.Drawing.Point(8, 94);
            this.groupSettings.Name = EncodedText.Decode("ᓐᓛᓘᓞᓙᒽᓘ");
            this.groupSettings.Size = new System.Drawing.Size(417, 52);
            this.groupSettings.TabIndex = 4;
            this.groupSettings.TabStop = false;
            this.groupSettings.Text = EncodedText.Decode("ᒽᓘ");
            // 
            // settingCheckBox
            // 
            this.settingCheckBox.AutoSize = true;
            this.settingCheckBox.Location = new System.Drawing.Point(110, 23);
            this.settingCheckBox.Name = EncodedText.Decode("ᓛᓎᓚᓞᓒᓛᓎᒯᓞᓕᓕᒪᓍᓍᓛᓎᓜᓜᒿᓊᓕᓒᓍᓊᓝᓒᓘᓗ");
            this.settingCheckBox.Size = new System.Drawing.Size(228, 17);
            this.settingCheckBox.TabIndex = 17;
            this.settingCheckBox.Text = EncodedText.Decode("ᒻᓎᓚᓞᓒᓛᓎᒉᓏᓞᓕᓕᒉᒼᓝᓊᓖᓙᓜᒗᓌᓘᓖᒉᓊᓍᓍᓛᓎᓜᓜᒉᓟᓊᓕᓒᓍᓊᓝᓒᓘᓗ");
            this.settingCheckBox.UseVisualStyleBackColor = true;
            // 
            // settingBorderEdge
            // 
            this.settingBorderEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.settingBorderEdge.AutoSize = false;
            this.settingBorderEdge.BorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)42;
            this.settingBorderEdge.Location = new System.Drawing.Point(30, 14);
            this.settingBorderEdge.Name = EncodedText.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒜᒚ");
            this.settingBorderEdge.Size = new System.Drawing.Size(1, 29);
            this.settingBorderEdge.TabIndex = 16;
            this.settingBorderEdge.Text = EncodedText.Decode("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒜᒚ");
            // 
            // labelSetting
            // 
            this.labelSetting.AutoSize = true;
            this.labelSetting.Location = new System.Drawing.Point(47, 23);
            this.labelSetting.Name = EncodedText.Decode("ᓕᓊᓋᓎᓕᒿᓊᓕᓒᓍᓊᓝᓒᓘᓗ");
            this.labelSetting.Size = new System.Drawing.Size(57, 13);
            this.labelSetting.TabIndex = 15;
            this.labelSetting.Text = EncodedText.Decode("ᒿᓊᓕᓒᓍᓊᓝᓒᓘᓗᒣ");
            // 
            // settingState
            // 
            this.settingState.AutoSize = true;
            this.settingState.Checked = true;
            this.settingState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.settingState.Location = new System.Drawing.Point(9, 23);
            this.settingState.Name = EncodedText.Decode("ᓟᓊᓕᓒᓍᓊᓝᓒᓘᓗᒼᓝᓊᓝᓎ");
            this.settingState.Size = new System.Drawing.Size(15, 14);
            this.settingState.TabIndex = 0;
            this.settingState.UseVisualStyleBackColor = true;
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(61, 236);
            this.labelNote.Name = EncodedText.Decode("ᓕᓊᓋᓎᓕᒶᓎᓖᓘ");
            this.labelNote.Size = new System.Drawing.Size(40, 21);
            this.labelNote.TabIndex = 70;
            this.labelNote.Text = EncodedText.Decode("ᒶᓎᓖᓘᒣ");
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // noteTextBox
            // 
            this.noteTextBox.Location = new System.Drawing.Point(107, 236);
            this.noteTextBox.SetMaxLength(32767);
            this.noteTextBox.Name = EncodedText.Decode("ᓖᓎᓖᓘ");
            this.noteTextBox.Size = new System.Drawing.Size(210, 21);
            this.noteTextBox.TabIndex = 71;
            // 
            // noteState
            // 
            this.noteState.AutoSize = true;
            this.noteState.Checked = true;
            this.noteState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.noteState.Location = new System.Drawing.Point(9, 240);
            this.noteState.Name = EncodedText.Decode("ᓜᓝᓊᓝᓎᒶᓎᓖᓘ");
            this.noteState.Size = new System.Drawing.Size(15, 14);
            this.noteState.TabIndex = 72;
            this.noteState.UseVisualStyleBackColor = true;
            // 
            // ProfileOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = EncodedText.Decode("ᒼᓝᓊᓖᓙᓜᒹᓛᓘᓏᓒᓕᓎᒬᓘᓗᓝᓛᓘᓕ");
            this.Size = new System.Drawing.Size(439, 783);
            this.groupShipment.ResumeLayout(false);
            this.groupShipment.PerformLayout();
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            this.panelGroups.ResumeLayout(false);
            this.groupBottom.ResumeLayout(false);
            this.groupBottom.PerformLayout();
            this.groupMiddle.ResumeLayout(false);
            this.groupMiddle.PerformLayout();
            this.groupAdvanced.ResumeLayout(false);
            this.groupAdvanced.PerformLayout();
            this.groupLower.ResumeLayout(false);
            this.groupLower.PerformLayout();
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label labelSelection;
        private ComboBox comboSelection;
        /// <summary>
        /// Each State checkbox pairs with the value control next to it. Selection, option and
        /// advanced start unchecked, while setting and note start checked.
        /// </summary>
        private CheckBox selectionState;
        private CheckBox optionState;
        private CheckBox optionCheckBox;
        private Label labelOption;
        private GroupBox groupSettings;
        private CheckBox settingCheckBox;
        private KryptonBorderEdge settingBorderEdge;
        private Label labelSetting;
        private CheckBox settingState;
        private Label labelNote;
        private RenvaTia.Templates.Tokens.TokenTextBox noteTextBox;
        private CheckBox noteState;
        private GroupBox groupAdvanced;
        private RenvaTia.Shipping.Editing.ServiceEditorControl advancedControl;
        private CheckBox advancedState;
        private KryptonBorderEdge advancedBorderEdge;
    }
}
