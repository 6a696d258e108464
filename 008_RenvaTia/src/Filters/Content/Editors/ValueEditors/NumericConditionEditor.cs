using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Editor UI for specifying a numeric value
    /// </summary>
    public partial class NumericConditionEditor<T> : IValueEditor where T : struct, IComparable
    {
        NumericCondition<T> condition;

        // format string used for displaying values
        string formatString = "";

        T? minValue;
        T? maxValue;

        bool suppressEvents;
        bool pseudoEnum;

        /// <summary>
        /// Constructor
        /// </summary>
        public NumericConditionEditor(NumericCondition<T> condition)
        {
            InitializeComponent();

            this.condition = condition;

            operatorLink.LoadEnumType(typeof(NumericOperator));
            operatorLink.SetSelectedValue(condition.Operator);

            UpdateControl();
        }

        /// <summary>
        /// Form is loaded.  We do this here to make sure we don't cause value validation until after the form is loaded.
        /// </summary>
        void OnLoad(object sender, EventArgs e)
        {
            UpdateValues();

            value1Box.TextChanged += OnValueTextChanged;
            value2Box.TextChanged += OnValueTextChanged;
        }

        /// <summary>
        /// Update the value1Box and value2Box with the supplied value
        /// </summary>
        private void UpdateValues()
        {
            value1Box.Text = FormatValue(condition.Value1);
            value2Box.Text = FormatValue(condition.Value2);
        }

        /// <summary>
        /// The format string used to represent the value
        /// </summary>
        public string FormatPattern
        {
            get { return formatString; }
            set { formatString = value; }
        }

        /// <summary>
        /// Minimum allowed value in the editor
        /// </summary>
        public T? Minimum
        {
            get { return minValue; }
            set { minValue = value; }
        }

        /// <summary>
        /// Maximum allowed value
        /// </summary>
        public T? Maximum
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        /// <summary>
        /// Hide the operator link
        /// </summary>
        public bool IsCompact
        {
            get { return pseudoEnum; }
            set
            {
                if (pseudoEnum != value)
                {
                    pseudoEnum = value;

                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// Get the current operator value
        /// </summary>
        public NumericOperator Operator
        {
            get { return (NumericOperator) operatorLink.GetSelectedValue(); }
            set
            {
                if (value != (NumericOperator) operatorLink.GetSelectedValue())
                {
                    operatorLink.SetSelectedValue(value);
                    OnChangeOperator(operatorLink, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Get or set the first value.
        /// </summary>
        public T Value1
        {
            get { return condition.Value1; }
            set
            {
                condition.Value1 = value;
                value1Box.Text = FormatValue(value);
            }
        }

        /// <summary>
        /// Get or set the second value
        /// </summary>
        public T Value2
        {
            get { return condition.Value2; }
            set
            {
                condition.Value2 = value;
                value2Box.Text = FormatValue(value);
            }
        }

        /// <summary>
        /// Compute the size of the control
        /// </summary>
        private void UpdateControl()
        {
            NumericOperator op = condition.Operator;

            bool isBetween = op == NumericOperator.Between || op == NumericOperator.NotBetween;

            andLabel.Visible = isBetween;
            value2Box.Visible = isBetween;

            if (isBetween)
            {
                numbersPanel.Width = value2Box.Right + 18;
            }
            else
            {
                numbersPanel.Width = value1Box.Right + 18;
            }

            operatorLink.Visible = !pseudoEnum;

            numbersPanel.Left = pseudoEnum ? 3 : operatorLink.Right + 3;

            Width = numbersPanel.Right;
        }

        /// <summary>
        /// The operator link's value was changed
        /// </summary>
        private void OnChangeOperator(object sender, EventArgs e)
        {
            NumericOperator op = (NumericOperator) operatorLink.GetSelectedValue();

            condition.Operator = op;

            UpdateControl();
            DoNotifySettingsChanged();
        }

        /// <summary>
        /// A value textbox has changed
        /// </summary>
        private void OnValueTextChanged(object sender, EventArgs e)
        {
            if (!suppressEvents)
            {
                DoNotifySettingsChanged();
            }
        }

        /// <summary>
        /// Format the given value for placement inside the box
        /// </summary>
        private string FormatValue(T value)
        {
            return string.Format("{0:" + formatString + "}", value);
        }

        /// <summary>
        /// Value 1 has finished being changed
        /// </summary>
        private void OnValue1Validating(object sender, CancelEventArgs e)
        {
            T value;
            if (ParseBox(value1Box, out value))
            {
                condition.Value1 = value;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Value 2 has finished being changed
        /// </summary>
        private void OnValue2Validating(object sender, CancelEventArgs e)
        {
            T value;
            if (ParseBox(value2Box, out value))
            {
                condition.Value2 = value;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Parse and validate the value of the given box, showing an error when it is not valid
        /// </summary>
        private bool ParseBox(TextBox box, out T value)
        {
            if (TryParseValue(box.Text, out value))
            {
                if (IsValidValue(value))
                {
                    ClearValidationError(box);

                    if (!box.Focused)
                    {
                        suppressEvents = true;
                        box.Text = FormatValue(value);
                        suppressEvents = false;
                    }

                    return true;
                }

                ShowValidationError(box, "The value is out of range. " + GetOutOfRangeErrorMessage());
            }
            else
            {
                ShowValidationError(box, "Please enter a valid number.");
            }

            return false;
        }

        /// <summary>
        /// Determine if the given value is valid for the valueEditor
        /// </summary>
        private bool IsValidValue(T value)
        {
            if (minValue.HasValue && value.CompareTo(minValue.Value) < 0)
            {
                return false;
            }

            if (maxValue.HasValue && value.CompareTo(maxValue.Value) > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Get the message to show for when the value is out of range
        /// </summary>
        private string GetOutOfRangeErrorMessage()
        {
            if (minValue.HasValue && !maxValue.HasValue)
            {
                return string.Format("The value must be greater than or equal to {0}", minValue);
            }

            if (!minValue.HasValue && maxValue.HasValue)
            {
                return string.Format("The value must be less than or equal to {0}", maxValue);
            }

            if (minValue.HasValue && maxValue.HasValue)
            {
                return string.Format("The value must be between {0} and {1}", minValue, maxValue);
            }

            return "";
        }

        /// <summary>
        /// Convert the given string to the value type.  This conversion is used inside the box validating event.
        /// </summary>
        public static bool TryParseValue(string text, out T result)
        {
            bool success = false;
            object toCastResult = default(T);

            switch (typeof(T).Name)
            {
                case "Int32":
                {
                    int typedResult;
                    success = int.TryParse(text, out typedResult);
                    if (success) toCastResult = typedResult;
                    break;
                }

                case "Int64":
                {
                    long typedResult;
                    success = long.TryParse(text, out typedResult);
                    if (success) toCastResult = typedResult;
                    break;
                }

                case "Double":
                {
                    double typedResult;
                    success = double.TryParse(text, out typedResult);
                    if (success) toCastResult = typedResult;
                    break;
                }

                case "Decimal":
                {
                    decimal typedResult;
                    success = decimal.TryParse(text, NumberStyles.Currency, null, out typedResult);
                    if (success) toCastResult = typedResult;
                    break;
                }

                default:
                {
                    try
                    {
                        toCastResult = Convert.ChangeType(text, typeof(T));
                        success = true;
                    }
                    catch (InvalidCastException)
                    {
                        success = false;
                    }
                    catch (FormatException)
                    {
                        success = false;
                    }
                    catch (OverflowException)
                    {
                        success = false;
                    }
                    break;
                }
            }

            result = (T) toCastResult;
            return success;
        }
    }
}
