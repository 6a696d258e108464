using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using RenvaTia.Filters.Content.Conditions;
using System.Text.RegularExpressions;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Value editor for numeric fields
    /// </summary>
    public class NumericStringConditionEditor<T> : IValueEditor
        where T : struct, IComparable
    {
        NumericStringCondition<T> condition;

        NumericConditionEditor<T> valueEditor;

        bool suppressUpdate = false;

        private IContainer components = null;
        private EnumSelectorLabel typeQuantityBeginLink;

        // if the string operator has been chosen, we use the text editor
        private TextBox stringValueEditor;

        /// <summary>
        /// Constructor
        /// </summary>
        public NumericStringConditionEditor(NumericStringCondition<T> condition)
        {
            InitializeComponent();

            this.condition = condition;

            ArrayList operators = new ArrayList
                {
                    StringOperator.Equals,
                    StringOperator.NotEqual,

                    StringOperator.BeginsWith,
                    StringOperator.EndsWith,

                    NumericOperator.GreaterThan,
                    NumericOperator.GreaterThanOrEqual,
                    NumericOperator.LessThan,
                    NumericOperator.LessThanOrEqual,
                    NumericOperator.Between,
                    NumericOperator.NotBetween
                };

            typeQuantityBeginLink.LoadValues(operators);
            typeQuantityBeginLink.SetSelectedValue(condition.IsNumeric ? condition.Operator : (Enum)condition.StringOperator);

            valueEditor = new NumericConditionEditor<T>(condition);
            valueEditor.UpdateWhenModified = true;
            valueEditor.Location = new Point(stringValueEditor.Left, 0);
            Controls.Add(valueEditor);

            if (!condition.IsNumeric)
            {
                stringValueEditor.Text = condition.StringValue;
            }

            stringValueEditor.TextChanged += new EventHandler(OnChangeStringValue);
            valueEditor.ChangeCommitted += new EventHandler(OnValueEditorChanged);

            UpdateLayout();
        }

        /// <summary>
        /// The value in the non-numeric editor has changed
        /// </summary>
        private void OnChangeStringValue(object sender, EventArgs e)
        {
            condition.StringValue = stringValueEditor.Text;

            if (!suppressUpdate)
            {
                OnChangeCommitted();
            }
        }

        /// <summary>
        /// The value in the numeric editor has changed
        /// </summary>
        private void OnValueEditorChanged(object sender, EventArgs e)
        {
            if (!suppressUpdate)
            {
                OnChangeCommitted();
            }
        }

        /// <summary>
        /// The type of condition has changed
        /// </summary>
        private void OnChangeTypeQuantity(object sender, EventArgs e)
        {
            suppressUpdate = true;

            if (typeQuantityBeginLink.GetSelectedValue() is StringOperator)
            {
                condition.StringOperator = (StringOperator)typeQuantityBeginLink.GetSelectedValue();

                // If they switch from blank to numeric, they should get the text field
                if (condition.IsNumeric)
                {
                    condition.IsNumeric = false;

                    stringValueEditor.Visible = true;
                    stringValueEditor.Focus();

                    stringValueEditor.Text = condition.Value1.ToString();
                    condition.StringValue = stringValueEditor.Text;
                }
            }
            else
            {
                valueEditor.Operator = (NumericOperator)typeQuantityBeginLink.GetSelectedValue();

                if (!condition.IsNumeric)
                {
                    condition.IsNumeric = true;

                    // Try to parse the string value as a number.  If it works, then its a nice way to turn the blank into
                    // a number and they won't see a validation.  If it fails, its ok, the search just won't allow the string
                    // in until it is numeric.
                    T number;
                    if (NumericConditionEditor<T>.TryParseValue(Regex.Replace(stringValueEditor.Text, "[^0-9]", ""), out number))
                    {
                        valueEditor.Value1 = number;
                    }
                    else
                    {
                        valueEditor.Value1 = default(T);
                    }

                    valueEditor.Visible = true;
                    valueEditor.Focus();
                }
            }

            suppressUpdate = false;

            UpdateLayout();

            OnChangeCommitted();
        }

        /// <summary>
        /// Switch and lay out the visible value editor
        /// </summary>
        private void UpdateLayout()
        {
            // the value editor that is visible
            Control visibleValueEditor = condition.IsNumeric ? (Control)valueEditor : (Control)stringValueEditor;

            valueEditor.Visible = condition.IsNumeric;
            stringValueEditor.Visible = !condition.IsNumeric;

            // move to the right of the operator drop down box
            visibleValueEditor.Left = typeQuantityBeginLink.Right + 3;

            // adjust the overall control size to the visible component
            Width = visibleValueEditor.Right;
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
            this.stringValueEditor = new TextBox();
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
            this.typeQuantityBeginLink.Size = new Size(140, 13);
            this.typeQuantityBeginLink.TabIndex = 0;
            this.typeQuantityBeginLink.Text = "Operator";
            this.typeQuantityBeginLink.AddValueChanged(new EventHandler(this.OnChangeTypeQuantity));
            //
            // stringValueEditor
            //
            this.stringValueEditor.Location = new Point(145, 3);
            this.stringValueEditor.Name = "stringValueEditor";
            this.stringValueEditor.Size = new Size(93, 21);
            this.stringValueEditor.TabIndex = 1;
            //
            // NumericStringConditionEditor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.stringValueEditor);
            this.Controls.Add(this.typeQuantityBeginLink);
            this.Name = "NumericStringConditionEditor";
            this.Size = new Size(245, 27);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
