/*
 * Keeps an AddressValidationStatusCondition in sync with two controls: an operator selector label
 * and a checked drop-down of status types. Each user change is written straight into the condition
 * and then reported through ValueChanged. The designer wires the label to OnOperatorChanged, and
 * the constructor wires the drop-down callback. Because the label auto-sizes, the layout is
 * repositioned after the operator text is set or changed.
 */
using System;
using RenvaTia.Filters.Content.Conditions;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Address validation status value editor
    /// </summary>
    public partial class AddressValidationStatusEditor : IValueEditor
    {
        readonly AddressValidationStatusCondition condition;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidationStatusEditor(AddressValidationStatusCondition condition)
        {
            InitializeComponent();

            this.condition = condition;

            addressValidationStatusField.LoadEnumType(typeof(EqualityOperator));
            addressValidationStatusField.SetSelectedValue(condition.Operator);

            addressValidationStatusListEditor.SetCheckedValues(condition.StatusTypes);
            // The callback replaces the condition's status types with the currently checked
            // values, then notifies listeners.
            addressValidationStatusListEditor.SelectionChangedCallback = () =>
                {
                    condition.StatusTypes = addressValidationStatusListEditor.GetCheckedValues();
                    OnValueChanged();
                };

            // Runs after the operator is selected so the drop-down sits beside the label at its
            // displayed width.
            PositionLayout();
        }

        /// <summary>
        /// Operator changed
        /// </summary>
        void OnOperatorChanged(object sender, EventArgs e)
        {
            condition.Operator = (EqualityOperator) addressValidationStatusField.GetSelectedValue();
            PositionLayout();

            OnValueChanged();
        }

        /// <summary>
        /// Position the layout of the choices
        /// </summary>
        private void PositionLayout()
        {
            // With the designer sizes, the label's Right is 3 + 92 = 95, so the drop-down's Left
            // becomes 98 and its Right is 98 + 110 = 208, which becomes the editor Width.
            addressValidationStatusListEditor.Left = addressValidationStatusField.Right + 3;
            Width = addressValidationStatusListEditor.Right;
        }
    }
}
