/*
 * Edits a ValueChoiceCondition<T> with an equality-operator label and a drop-down list bound to
 * the condition's ValueChoices, showing Name and storing Value. An operator change is written to
 * the condition at once, followed by a re-layout and OnChangeCommitted. The chosen value is copied
 * into condition.Value only when the combo box validates; a selection change itself only raises
 * OnChangeCommitted. The drop-down is sized to its widest choice before the layout places it after
 * the operator label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Editor for picking among a list of choices for a condition
    /// </summary>
    public class ValueChoiceConditionEditor<T> : IValueEditor
    {
        ValueChoiceCondition<T> condition;

        private IContainer components = null;
        private EnumSelectorLabel typeQuantityBeginLink;
        private ComboBox comboValueChoices;

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueChoiceConditionEditor(ValueChoiceCondition<T> condition)
        {
            InitializeComponent();

            this.condition = condition;

            // Configure the equals box
            typeQuantityBeginLink.LoadEnumType(typeof(Conditions.EqualityOperator));
            typeQuantityBeginLink.SetSelectedValue(condition.Operator);

            // Configure the value combo box
            comboValueChoices.DisplayMember = "Name";
            comboValueChoices.ValueMember = "Value";
            comboValueChoices.DataSource = condition.ValueChoices;
            // If the stored value is not among the choices, SelectedValue stays null and the first
            // item is selected instead; with an empty list nothing is selected. This fallback does
            // not write to condition.Value.
            comboValueChoices.SelectedValue = condition.Value;
            if (comboValueChoices.SelectedValue == null && comboValueChoices.Items.Count > 0)
            {
                comboValueChoices.SelectedIndex = 0;
            }

            // The width has to be measured before UpdateLayout, which uses the combo's right edge
            // to size the editor.
            AutoWidthDropDown();
            UpdateLayout();

            // we change the query when they make a selection
            comboValueChoices.SelectedValueChanged += OnChangeEntity;
        }

        /// <summary>
        /// Dynamically expand the width of the drop down to exactly fit the content
        /// </summary>
        private void AutoWidthDropDown()
        {
            // Floor width, used even when the list is empty or every name is short.
            const int minWidth = 100;

            int maxWidth = minWidth;

            using (Graphics g = CreateGraphics())
            {
                // Each bound item has to be a ValueChoice<T> for this cast to succeed.
                foreach (ValueChoice<T> choice in comboValueChoices.Items)
                {
                    // Measured with the editor's own Font, the font the combo box text is drawn
                    // in.
                    int width = (int)g.MeasureString(choice.Name, Font).Width;

                    if (width > maxWidth)
                    {
                        maxWidth = width;
                    }
                }
            }

            // Room is added for the scroll bar plus 5 pixels; for example, a widest name of 140
            // pixels and a 17-pixel scroll bar give 162.
            comboValueChoices.Width = maxWidth + SystemInformation.VerticalScrollBarWidth+5;
        }

        /// <summary>
        /// Sets the width of the control.
        /// </summary>
        private void UpdateLayout()
        {
            // move the drop down pick to the right of the operator
            comboValueChoices.Left = this.typeQuantityBeginLink.Right + 5;
            // The editor ends 2 pixels past the drop-down, which sits 5 pixels after the operator
            // label.
            Width = comboValueChoices.Right + 2;
        }

        /// <summary>
        /// The operator has changed
        /// </summary>
        private void OnChangeOperator(object sender, EventArgs e)
        {
            Conditions.EqualityOperator op = (Conditions.EqualityOperator)typeQuantityBeginLink.GetSelectedValue();
            condition.Operator = op;

            UpdateLayout();

            OnChangeCommitted();
        }

        /// <summary>
        /// A change selection has been made
        /// </summary>
        private void OnChangeEntity(object sender, EventArgs e)
        {
            OnChangeCommitted();
        }

        /// <summary>
        /// The type has been entered
        /// </summary>
        private void OnValidatingType(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no selection, such as an empty choice list, the condition keeps its previous
            // value.
            if (comboValueChoices.SelectedValue != null)
            {
                // An unboxing cast, so the ValueMember values must be exactly of type T.
                condition.Value = (T) comboValueChoices.SelectedValue;
            }
        }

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

        /// <summary>
        /// Create the controls of the editor
        /// </summary>
        private void InitializeComponent()
        {
            this.typeQuantityBeginLink = new EnumSelectorLabel();
            this.comboValueChoices = new ComboBox();
            this.SuspendLayout();
            //
            // typeQuantityBeginLink
            //
            this.typeQuantityBeginLink.AutoSize = true;
            this.typeQuantityBeginLink.Cursor = Cursors.Hand;
            this.typeQuantityBeginLink.Font = new Font(Control.DefaultFont.FontFamily, 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte) (0)));
            this.typeQuantityBeginLink.ForeColor = Color.Green;
            this.typeQuantityBeginLink.Location = new Point(3, 6);
            this.typeQuantityBeginLink.Name = "typeQuantityBeginLink";
            this.typeQuantityBeginLink.Size = new Size(92, 13);
            this.typeQuantityBeginLink.TabIndex = 0;
            this.typeQuantityBeginLink.Text = "Operator";
            this.typeQuantityBeginLink.AddValueChanged(new EventHandler(this.OnChangeOperator));
            //
            // comboValueChoices
            //
            this.comboValueChoices.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboValueChoices.FormattingEnabled = true;
            this.comboValueChoices.Location = new Point(101, 3);
            this.comboValueChoices.MaxDropDownItems = 25;
            this.comboValueChoices.Name = "comboValueChoices";
            this.comboValueChoices.Size = new Size(157, 21);
            this.comboValueChoices.TabIndex = 1;
            this.comboValueChoices.Validating += new CancelEventHandler(this.OnValidatingType);
            //
            // ValueChoiceConditionEditor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.comboValueChoices);
            this.Controls.Add(this.typeQuantityBeginLink);
            this.Name = "ValueChoiceConditionEditor";
            this.Size = new Size(268, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
