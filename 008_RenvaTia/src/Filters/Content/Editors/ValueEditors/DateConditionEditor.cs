using System;
using System.Drawing;
using System.Windows.Forms;
using Selteza.Shared.Utility;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Value editor of a date condition: its operator, then the date(s) it compares with, or the amount and unit of the
    /// relative range (in this / in last / within the last)
    /// </summary>
    public class DateConditionEditor : IValueEditor
    {
        readonly DateCondition condition;

        private EnumSelectorLabel operatorLink;
        private DateTimePicker firstDate;
        private Label andLabel;
        private DateTimePicker secondDate;
        private NumericUpDown amount;
        private EnumSelectorLabel unitLink;
        private EnumSelectorLabel modeLink;

        private Panel dateValuePanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public DateConditionEditor(DateCondition condition)
        {
            this.condition = condition;

            InitializeComponent();

            operatorLink.LoadEnumType(typeof(DateOperator));
            operatorLink.SetSelectedValue(condition.Operator);
            firstDate.Value = condition.FirstDate;
            secondDate.Value = condition.SecondDate;
            amount.Value = Math.Max(amount.Minimum, Math.Min(amount.Maximum, condition.WithinAmount));
            LoadUnits();

            operatorLink.AddValueChanged(OnChangeOperator);
            unitLink.AddValueChanged(OnChangeUnit);
            modeLink.AddValueChanged(OnChangeMode);
            firstDate.ValueChanged += OnChangeDate;
            secondDate.ValueChanged += OnChangeDate;
            amount.ValueChanged += OnChangeAmount;

            LayoutValues();
        }

        /// <summary>
        /// Load the unit choice of the operator (a calendar unit for "in this", a counted unit otherwise) and the "in last" modes
        /// </summary>
        private void LoadUnits()
        {
            if (condition.Operator == DateOperator.InThis)
            {
                unitLink.LoadEnumType(typeof(DateInThisUnit));
                unitLink.SetSelectedValue(condition.InThisUnit);
            }
            else
            {
                unitLink.LoadEnumType(typeof(DateWithinUnit));
                unitLink.SetSelectedValue(condition.WithinUnit);
            }

            LoadModes();
        }

        /// <summary>
        /// Load the "in last" modes, whose descriptions name the counted unit
        /// </summary>
        private void LoadModes()
        {
            // the modes' descriptions name the unit ("Whole {0}s, and including this {0}")
            string unit = EnumDescriptions.GetDescription(condition.WithinUnit).TrimEnd('s').ToLowerInvariant();
            modeLink.LoadEnumTypeWithLabels(typeof(DateInLastMode), mode => string.Format(EnumDescriptions.GetDescription(mode), unit));
            modeLink.SetSelectedValue(condition.InLastMode);
        }

        /// <summary>
        /// The operator has changed
        /// </summary>
        private void OnChangeOperator(object sender, EventArgs e)
        {
            condition.Operator = (DateOperator) operatorLink.GetSelectedValue();

            LoadUnits();
            LayoutValues();
            OnChangeCommitted();
        }

        /// <summary>
        /// The unit of the relative range has changed
        /// </summary>
        private void OnChangeUnit(object sender, EventArgs e)
        {
            if (condition.Operator == DateOperator.InThis)
            {
                condition.InThisUnit = (DateInThisUnit) unitLink.GetSelectedValue();
            }
            else
            {
                condition.WithinUnit = (DateWithinUnit) unitLink.GetSelectedValue();
                LoadModes();
            }

            LayoutValues();
            OnChangeCommitted();
        }

        /// <summary>
        /// The "in last" mode has changed
        /// </summary>
        private void OnChangeMode(object sender, EventArgs e)
        {
            condition.InLastMode = (DateInLastMode) modeLink.GetSelectedValue();

            LayoutValues();
            OnChangeCommitted();
        }

        /// <summary>
        /// A date has changed
        /// </summary>
        private void OnChangeDate(object sender, EventArgs e)
        {
            condition.FirstDate = firstDate.Value.Date;
            condition.SecondDate = secondDate.Value.Date;

            OnChangeCommitted();
        }

        /// <summary>
        /// The amount of units has changed
        /// </summary>
        private void OnChangeAmount(object sender, EventArgs e)
        {
            condition.WithinAmount = (int) amount.Value;

            OnChangeCommitted();
        }

        /// <summary>
        /// Show the value controls of the current operator, left to right, and size the editor to them
        /// </summary>
        private void LayoutValues()
        {
            DateOperator op = condition.Operator;
            bool between = op == DateOperator.Between || op == DateOperator.NotBetween;
            bool counted = op == DateOperator.WithinLast || op == DateOperator.InLast;

            int left = 0;
            foreach ((Control control, bool shown) in new (Control, bool)[]
            {
                (firstDate, !condition.IsRelative()), (andLabel, between), (secondDate, between),
                (amount, counted), (unitLink, counted || op == DateOperator.InThis), (modeLink, op == DateOperator.InLast)
            })
            {
                control.Visible = shown;
                if (shown)
                {
                    control.Left = left;
                    left = control.Right + 3;
                }
            }

            operatorLink.Visible = true;
            dateValuePanel.Left = operatorLink.Right + 3;
            dateValuePanel.Width = left;
            dateValuePanel.Visible = left > 0;
            Width = dateValuePanel.Visible ? dateValuePanel.Right : operatorLink.Right;
        }

        /// <summary>
        /// Create the controls of the editor
        /// </summary>
        private void InitializeComponent()
        {
            this.operatorLink = new EnumSelectorLabel();
            this.dateValuePanel = new Panel();
            this.firstDate = new DateTimePicker();
            this.andLabel = new Label();
            this.secondDate = new DateTimePicker();
            this.amount = new NumericUpDown();
            this.unitLink = new EnumSelectorLabel();
            this.modeLink = new EnumSelectorLabel();
            this.dateValuePanel.SuspendLayout();
            this.SuspendLayout();
            //
            // operatorLink
            //
            this.operatorLink.AutoSize = true;
            this.operatorLink.Location = new Point(3, 6);
            this.operatorLink.Name = "operatorLink";
            this.operatorLink.TabIndex = 0;
            //
            // firstDate, andLabel, secondDate
            //
            this.firstDate.Format = DateTimePickerFormat.Short;
            this.firstDate.Location = new Point(0, 2);
            this.firstDate.Size = new Size(95, 21);
            this.firstDate.Name = "firstDate";
            this.andLabel.AutoSize = true;
            this.andLabel.ForeColor = Color.DimGray;
            this.andLabel.Location = new Point(0, 5);
            this.andLabel.Name = "andLabel";
            this.andLabel.Text = "and";
            this.secondDate.Format = DateTimePickerFormat.Short;
            this.secondDate.Location = new Point(0, 2);
            this.secondDate.Size = new Size(95, 21);
            this.secondDate.Name = "secondDate";
            //
            // amount, unitLink, modeLink
            //
            this.amount.Location = new Point(0, 2);
            this.amount.Size = new Size(50, 21);
            this.amount.Minimum = 1;
            this.amount.Maximum = 9999;
            this.amount.Name = "amount";
            this.unitLink.AutoSize = true;
            this.unitLink.Location = new Point(0, 6);
            this.unitLink.Name = "unitLink";
            this.modeLink.AutoSize = true;
            this.modeLink.Location = new Point(0, 6);
            this.modeLink.Name = "modeLink";
            //
            // dateValuePanel
            //
            this.dateValuePanel.Controls.Add(this.firstDate);
            this.dateValuePanel.Controls.Add(this.andLabel);
            this.dateValuePanel.Controls.Add(this.secondDate);
            this.dateValuePanel.Controls.Add(this.amount);
            this.dateValuePanel.Controls.Add(this.unitLink);
            this.dateValuePanel.Controls.Add(this.modeLink);
            this.dateValuePanel.Location = new Point(145, 0);
            this.dateValuePanel.Name = "dateValuePanel";
            this.dateValuePanel.Size = new Size(400, 27);
            this.dateValuePanel.TabIndex = 1;
            //
            // DateConditionEditor
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.operatorLink);
            this.Controls.Add(this.dateValuePanel);
            this.Name = "DateConditionEditor";
            this.Size = new Size(560, 27);
            this.dateValuePanel.ResumeLayout(false);
            this.dateValuePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
