/*
 * Builds a settings tab page with four group boxes of checkboxes, labels and entry fields, all
 * created and positioned in InitializeComponent. The first two groups pair a narrow panel of state
 * checkboxes with a panel of value controls, split by a one-pixel border edge. The other two
 * groups place a state checkbox left of a border edge. Control names and captions all come from
 * LookupTable.a.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// A tab panel with grouped settings, each group switched on or off by its own checkbox
/// </summary>
public class OptionsTabPanel : ThemedPanelBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="OptionsTabPanel"/> class.
    /// </summary>
    public OptionsTabPanel()
    {
        InitializeComponent();

        // tabPage is only assigned inside InitializeComponent, so this call must follow it or it
        // would receive null.
        ThemedPanelBase.a(tabPage);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components is assigned in InitializeComponent, so the null check only matters if
        // construction failed before that point.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended on every container before its children are set, then resumed with
    /// PerformLayout at the end so layout runs once. componentHelper's BeginInit/EndInit bracket
    /// its two a calls on the text boxes.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        secondGroupBox = new GroupBox();
        secondValuesPanel = new Panel();
        secondUpperLabel = new Label();
        secondUpperTextBox = new TextEntryBox();
        secondLowerTextBox = new TextEntryBox();
        secondLowerLabel = new Label();
        secondStatePanel = new Panel();
        secondBorderEdge = new KryptonBorderEdge();
        secondLowerStateCheckBox = new CheckBox();
        secondUpperStateCheckBox = new CheckBox();
        firstGroupBox = new GroupBox();
        firstValuesPanel = new Panel();
        firstLabel = new Label();
        accountComboBox = new AccountComboBox();
        firstStatePanel = new Panel();
        firstBorderEdge = new KryptonBorderEdge();
        firstStateCheckBox = new CheckBox();
        tabControl = new TabControl();
        tabPage = new TabPage();
        fourthGroupBox = new GroupBox();
        fourthOptionCheckBox = new CheckBox();
        fourthStateCheckBox = new CheckBox();
        fourthBorderEdge = new KryptonBorderEdge();
        thirdGroupBox = new GroupBox();
        thirdStateCheckBox = new CheckBox();
        thirdBorderEdge = new KryptonBorderEdge();
        componentHelper = new ComponentHelper(components);
        thirdHelpLabel = new HelpTextLabel();
        secondGroupBox.SuspendLayout();
        secondValuesPanel.SuspendLayout();
        secondStatePanel.SuspendLayout();
        firstGroupBox.SuspendLayout();
        firstValuesPanel.SuspendLayout();
        firstStatePanel.SuspendLayout();
        tabControl.SuspendLayout();
        tabPage.SuspendLayout();
        fourthGroupBox.SuspendLayout();
        thirdGroupBox.SuspendLayout();
        ((ISupportInitialize)componentHelper).BeginInit();
        this.SuspendLayout();
        //
        // secondGroupBox
        //
        secondGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        secondGroupBox.Controls.Add(secondValuesPanel);
        secondGroupBox.Controls.Add(secondStatePanel);
        secondGroupBox.Location = new Point(8, 63);
        secondGroupBox.Name = LookupTable.a("ᓐᓛᓘᓞᓙᒼᓑᓒᓙᓖᓎᓗᓝ");
        secondGroupBox.Size = new Size(417, 74);
        secondGroupBox.TabIndex = 1;
        secondGroupBox.TabStop = false;
        secondGroupBox.Text = LookupTable.a("ᒼᓑᓒᓙᓖᓎᓗᓝ");
        //
        // secondValuesPanel
        //
        secondValuesPanel.Controls.Add(secondUpperLabel);
        secondValuesPanel.Controls.Add(secondUpperTextBox);
        secondValuesPanel.Controls.Add(secondLowerTextBox);
        secondValuesPanel.Controls.Add(secondLowerLabel);
        secondValuesPanel.Location = new Point(30, 13);
        secondValuesPanel.Name = LookupTable.a("ᓙᓊᓗᓎᓕᒼᓑᓒᓙᓖᓎᓗᓝᒸᓙᓝᓒᓘᓗᓜ");
        secondValuesPanel.Size = new Size(286, 56);
        secondValuesPanel.TabIndex = 10;
        //
        // secondUpperLabel
        //
        secondUpperLabel.AutoSize = true;
        secondUpperLabel.BackColor = Color.Transparent;
        secondUpperLabel.Location = new Point(3, 7);
        secondUpperLabel.Name = LookupTable.a("ᓕᓊᓋᓎᓕᒬᓊᓛᓛᓒᓎᓛ");
        secondUpperLabel.Size = new Size(73, 13);
        secondUpperLabel.TabIndex = 4;
        secondUpperLabel.Text = LookupTable.a("ᒬᓊᓛᓛᓒᓎᓛᒉᓗᓊᓖᓎᒣ");
        //
        // secondUpperTextBox
        //
        secondUpperTextBox.Location = new Point(80, 3);
        componentHelper.a(secondUpperTextBox, 70);
        secondUpperTextBox.Name = LookupTable.a("ᓌᓊᓛᓛᓒᓎᓛ");
        secondUpperTextBox.Size = new Size(198, 21);
        secondUpperTextBox.TabIndex = 5;
        //
        // secondLowerTextBox
        //
        secondLowerTextBox.Location = new Point(80, 29);
        componentHelper.a(secondLowerTextBox, 71);
        secondLowerTextBox.Name = LookupTable.a("ᓜᓎᓛᓟᓒᓌᓎ");
        secondLowerTextBox.Size = new Size(198, 21);
        secondLowerTextBox.TabIndex = 7;
        //
        // secondLowerLabel
        //
        secondLowerLabel.AutoSize = true;
        secondLowerLabel.BackColor = Color.Transparent;
        secondLowerLabel.Location = new Point(28, 32);
        secondLowerLabel.Name = LookupTable.a("ᓕᓊᓋᓎᓕᒼᓎᓛᓟᓒᓌᓎ");
        secondLowerLabel.Size = new Size(46, 13);
        secondLowerLabel.TabIndex = 6;
        secondLowerLabel.Text = LookupTable.a("ᒼᓎᓛᓟᓒᓌᓎᒣ");
        //
        // secondStatePanel
        //
        secondStatePanel.Controls.Add(secondBorderEdge);
        secondStatePanel.Controls.Add(secondLowerStateCheckBox);
        secondStatePanel.Controls.Add(secondUpperStateCheckBox);
        secondStatePanel.Location = new Point(6, 18);
        secondStatePanel.Name = LookupTable.a("ᓙᓊᓗᓎᓕᒼᓑᓒᓙᓖᓎᓗᓝᒼᓝᓊᓝᓎ");
        secondStatePanel.Size = new Size(23, 47);
        secondStatePanel.TabIndex = 9;
        //
        // secondBorderEdge
        //
        secondBorderEdge.AutoSize = false;
        secondBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
        secondBorderEdge.Dock = DockStyle.Right;
        secondBorderEdge.Location = new Point(22, 0);
        secondBorderEdge.Name = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎ");
        secondBorderEdge.Size = new Size(1, 47);
        secondBorderEdge.TabIndex = 4;
        secondBorderEdge.Text = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
        //
        // secondLowerStateCheckBox
        //
        secondLowerStateCheckBox.AutoSize = true;
        secondLowerStateCheckBox.Checked = true;
        secondLowerStateCheckBox.CheckState = CheckState.Checked;
        secondLowerStateCheckBox.Location = new Point(3, 28);
        secondLowerStateCheckBox.Name = LookupTable.a("ᓜᓎᓛᓟᓒᓌᓎᒼᓝᓊᓝᓎ");
        secondLowerStateCheckBox.Size = new Size(15, 14);
        secondLowerStateCheckBox.TabIndex = 3;
        secondLowerStateCheckBox.UseVisualStyleBackColor = true;
        //
        // secondUpperStateCheckBox
        //
        secondUpperStateCheckBox.AutoSize = true;
        secondUpperStateCheckBox.Checked = true;
        secondUpperStateCheckBox.CheckState = CheckState.Checked;
        secondUpperStateCheckBox.Location = new Point(3, 2);
        secondUpperStateCheckBox.Name = LookupTable.a("ᓌᓊᓛᓛᓒᓎᓛᒼᓝᓊᓝᓎ");
        secondUpperStateCheckBox.Size = new Size(15, 14);
        secondUpperStateCheckBox.TabIndex = 2;
        secondUpperStateCheckBox.UseVisualStyleBackColor = true;
        //
        // firstGroupBox
        //
        firstGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        firstGroupBox.Controls.Add(firstValuesPanel);
        firstGroupBox.Controls.Add(firstStatePanel);
        firstGroupBox.Location = new Point(8, 6);
        firstGroupBox.Name = LookupTable.a("ᓐᓛᓘᓞᓙᒫᓘᓡᒯᓛᓘᓖ");
        firstGroupBox.Size = new Size(417, 52);
        firstGroupBox.TabIndex = 0;
        firstGroupBox.TabStop = false;
        firstGroupBox.Text = LookupTable.a("ᒯᓛᓘᓖ");
        //
        // firstValuesPanel
        //
        firstValuesPanel.Controls.Add(firstLabel);
        firstValuesPanel.Controls.Add(accountComboBox);
        firstValuesPanel.Location = new Point(30, 13);
        firstValuesPanel.Name = LookupTable.a("ᓙᓊᓗᓎᓕᒯᓛᓘᓖᒸᓙᓝᓒᓘᓗᓜ");
        firstValuesPanel.Size = new Size(397, 33);
        firstValuesPanel.TabIndex = 1;
        //
        // firstLabel
        //
        firstLabel.AutoSize = true;
        firstLabel.Location = new Point(35, 10);
        firstLabel.Name = LookupTable.a("ᓕᓊᓋᓎᓕᒼᓎᓗᓍᓎᓛ");
        firstLabel.Size = new Size(39, 13);
        firstLabel.TabIndex = 10;
        firstLabel.Text = LookupTable.a("ᒸᓛᓒᓐᓒᓗᒣ");
        //
        // accountComboBox
        //
        accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        accountComboBox.FormattingEnabled = true;
        accountComboBox.Location = new Point(80, 7);
        accountComboBox.Name = LookupTable.a("ᓘᓛᓒᓐᓒᓗᒬᓘᓖᓋᓘ");
        accountComboBox.PromptText = LookupTable.a("ᒑᒶᓞᓕᓝᓒᓙᓕᓎᒉᒿᓊᓕᓞᓎᓜᒒ");
        accountComboBox.Size = new Size(206, 21);
        accountComboBox.TabIndex = 8;
        //
        // firstStatePanel
        //
        firstStatePanel.Controls.Add(firstBorderEdge);
        firstStatePanel.Controls.Add(firstStateCheckBox);
        firstStatePanel.Location = new Point(6, 18);
        firstStatePanel.Name = LookupTable.a("ᓙᓊᓗᓎᓕᒯᓛᓘᓖᒼᓝᓊᓝᓎ");
        firstStatePanel.Size = new Size(23, 25);
        firstStatePanel.TabIndex = 0;
        //
        // firstBorderEdge
        //
        firstBorderEdge.AutoSize = false;
        firstBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
        firstBorderEdge.Dock = DockStyle.Right;
        firstBorderEdge.Location = new Point(22, 0);
        firstBorderEdge.Name = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
        firstBorderEdge.Size = new Size(1, 25);
        firstBorderEdge.TabIndex = 4;
        firstBorderEdge.Text = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
        //
        // firstStateCheckBox
        //
        firstStateCheckBox.AutoSize = true;
        firstStateCheckBox.Checked = true;
        firstStateCheckBox.CheckState = CheckState.Checked;
        firstStateCheckBox.Location = new Point(3, 4);
        firstStateCheckBox.Name = LookupTable.a("ᓜᓎᓗᓍᓎᓛᒼᓝᓊᓝᓎ");
        firstStateCheckBox.Size = new Size(15, 14);
        firstStateCheckBox.TabIndex = 2;
        firstStateCheckBox.UseVisualStyleBackColor = true;
        //
        // tabControl
        //
        tabControl.Controls.Add(tabPage);
        tabControl.Dock = DockStyle.Fill;
        tabControl.Location = new Point(0, 0);
        tabControl.Name = LookupTable.a("ᓝᓊᓋᒬᓘᓗᓝᓛᓘᓕ");
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(439, 370);
        tabControl.TabIndex = 0;
        //
        // tabPage
        //
        tabPage.Controls.Add(fourthGroupBox);
        tabPage.Controls.Add(thirdGroupBox);
        tabPage.Controls.Add(firstGroupBox);
        tabPage.Controls.Add(secondGroupBox);
        tabPage.Location = new Point(4, 22);
        tabPage.Name = LookupTable.a("ᓝᓊᓋᒹᓊᓐᓎ");
        tabPage.Padding = new Padding(3);
        tabPage.Size = new Size(431, 344);
        tabPage.TabIndex = 0;
        tabPage.Text = LookupTable.a("ᒼᓎᓝᓝᓒᓗᓐᓜ");
        tabPage.UseVisualStyleBackColor = true;
        //
        // fourthGroupBox
        //
        fourthGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        fourthGroupBox.Controls.Add(fourthOptionCheckBox);
        fourthGroupBox.Controls.Add(fourthStateCheckBox);
        fourthGroupBox.Controls.Add(fourthBorderEdge);
        fourthGroupBox.Location = new Point(8, 231);
        fourthGroupBox.Name = LookupTable.a("ᓐᓛᓘᓞᓙᒻᓎᓝᓞᓛᓗᓜ");
        fourthGroupBox.Size = new Size(417, 53);
        fourthGroupBox.TabIndex = 6;
        fourthGroupBox.TabStop = false;
        fourthGroupBox.Text = LookupTable.a("ᒻᓎᓝᓞᓛᓗᒉᒼᓑᓒᓙᓖᓎᓗᓝ");
        //
        // fourthOptionCheckBox
        //
        fourthOptionCheckBox.AutoSize = true;
        fourthOptionCheckBox.Location = new Point(47, 22);
        fourthOptionCheckBox.Name = LookupTable.a("ᓛᓎᓝᓞᓛᓗᒼᓑᓒᓙᓖᓎᓗᓝ");
        fourthOptionCheckBox.Size = new Size(140, 17);
        fourthOptionCheckBox.TabIndex = 97;
        fourthOptionCheckBox.Text = LookupTable.a("ᒽᓑᓒᓜᒉᓒᓜᒉᓊᒉᓛᓎᓝᓞᓛᓗᒉᓜᓑᓒᓙᓖᓎᓗᓝ");
        fourthOptionCheckBox.UseVisualStyleBackColor = true;
        //
        // fourthStateCheckBox
        //
        fourthStateCheckBox.AutoSize = true;
        fourthStateCheckBox.Location = new Point(9, 23);
        fourthStateCheckBox.Name = LookupTable.a("ᓛᓎᓝᓞᓛᓗᒼᓝᓊᓝᓎ");
        fourthStateCheckBox.Size = new Size(15, 14);
        fourthStateCheckBox.TabIndex = 0;
        fourthStateCheckBox.UseVisualStyleBackColor = true;
        //
        // fourthBorderEdge
        //
        fourthBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        fourthBorderEdge.AutoSize = false;
        fourthBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
        fourthBorderEdge.Location = new Point(29, 20);
        fourthBorderEdge.Name = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒛ");
        fourthBorderEdge.Size = new Size(1, 23);
        fourthBorderEdge.TabIndex = 96;
        fourthBorderEdge.Text = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
        //
        // thirdGroupBox
        //
        thirdGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        thirdGroupBox.Controls.Add(thirdHelpLabel);
        thirdGroupBox.Controls.Add(thirdStateCheckBox);
        thirdGroupBox.Controls.Add(thirdBorderEdge);
        thirdGroupBox.Location = new Point(8, 143);
        thirdGroupBox.Name = LookupTable.a("ᓐᓛᓘᓞᓙᒲᓗᓜᓞᓛᓊᓗᓌᓎ");
        thirdGroupBox.Size = new Size(417, 82);
        thirdGroupBox.TabIndex = 5;
        thirdGroupBox.TabStop = false;
        thirdGroupBox.Text = LookupTable.a("ᒲᓗᓜᓞᓛᓊᓗᓌᓎ");
        //
        // thirdStateCheckBox
        //
        thirdStateCheckBox.AutoSize = true;
        thirdStateCheckBox.Location = new Point(9, 25);
        thirdStateCheckBox.Name = LookupTable.a("ᓒᓗᓜᓞᓛᓊᓗᓌᓎᒼᓝᓊᓝᓎ");
        thirdStateCheckBox.Size = new Size(15, 14);
        thirdStateCheckBox.TabIndex = 0;
        thirdStateCheckBox.UseVisualStyleBackColor = true;
        //
        // thirdBorderEdge
        //
        thirdBorderEdge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        thirdBorderEdge.AutoSize = false;
        thirdBorderEdge.BorderStyle = PaletteBorderStyle.HeaderSecondary;
        thirdBorderEdge.Location = new Point(29, 20);
        thirdBorderEdge.Name = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒜ");
        thirdBorderEdge.Size = new Size(1, 52);
        thirdBorderEdge.TabIndex = 96;
        thirdBorderEdge.Text = LookupTable.a("ᓔᓛᓢᓙᓝᓘᓗᒫᓘᓛᓍᓎᓛᒮᓍᓐᓎᒚ");
        //
        // thirdHelpLabel
        //
        thirdHelpLabel.Font = new Font(LookupTable.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        thirdHelpLabel.Location = new Point(43, 21);
        thirdHelpLabel.Name = LookupTable.a("ᓒᓗᓜᓞᓛᓊᓗᓌᓎᒬᓘᓗᓝᓛᓘᓕ");
        thirdHelpLabel.Size = new Size(333, 52);
        thirdHelpLabel.TabIndex = 97;
        //
        // OptionsTabPanel
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(tabControl);
        this.Name = LookupTable.a("ᒸᓝᓑᓎᓛᒹᓛᓘᓏᓒᓕᓎᒬᓘᓗᓝᓛᓘᓕ");
        this.Size = new Size(439, 370);
        secondGroupBox.ResumeLayout(false);
        secondValuesPanel.ResumeLayout(false);
        secondValuesPanel.PerformLayout();
        secondStatePanel.ResumeLayout(false);
        secondStatePanel.PerformLayout();
        firstGroupBox.ResumeLayout(false);
        firstValuesPanel.ResumeLayout(false);
        firstValuesPanel.PerformLayout();
        firstStatePanel.ResumeLayout(false);
        firstStatePanel.PerformLayout();
        tabControl.ResumeLayout(false);
        tabPage.ResumeLayout(false);
        fourthGroupBox.ResumeLayout(false);
        fourthGroupBox.PerformLayout();
        thirdGroupBox.ResumeLayout(false);
        thirdGroupBox.PerformLayout();
        ((ISupportInitialize)componentHelper).EndInit();
        this.ResumeLayout(false);
    }

    private IContainer components = null;
    private GroupBox secondGroupBox;
    private Panel secondValuesPanel;
    private Label secondUpperLabel;
    private TextEntryBox secondUpperTextBox;
    private TextEntryBox secondLowerTextBox;
    private Label secondLowerLabel;
    private Panel secondStatePanel;
    private KryptonBorderEdge secondBorderEdge;
    private CheckBox secondLowerStateCheckBox;
    private CheckBox secondUpperStateCheckBox;
    private GroupBox firstGroupBox;
    private Panel firstValuesPanel;
    private Label firstLabel;
    private AccountComboBox accountComboBox;
    private Panel firstStatePanel;
    private KryptonBorderEdge firstBorderEdge;
    private CheckBox firstStateCheckBox;
    private TabControl tabControl;
    private TabPage tabPage;
    private GroupBox fourthGroupBox;
    private CheckBox fourthOptionCheckBox;
    private CheckBox fourthStateCheckBox;
    private KryptonBorderEdge fourthBorderEdge;
    private GroupBox thirdGroupBox;
    private CheckBox thirdStateCheckBox;
    private KryptonBorderEdge thirdBorderEdge;
    /// <summary>
    /// Constructed with the components container, which Dispose disposes.
    /// </summary>
    private ComponentHelper componentHelper;
    private HelpTextLabel thirdHelpLabel;
}
