/*
 * Edits a ShipmentInsuranceClaimCondition through one operator selector shown as "filed" or "not
 * filed", followed by a fixed label. OnOperatorChanged is wired in the designer; it writes the
 * chosen operator back, moves the label and raises ValueChanged.
 */
using System;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Shipments;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// ValueEditor for the shipment insurance claim condition
    /// </summary>
    public partial class ShipmentInsuranceClaimEditor : IValueEditor
    {
        private readonly ShipmentInsuranceClaimCondition condition;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentInsuranceClaimEditor(ShipmentInsuranceClaimCondition condition)
        {
            InitializeComponent();

            this.condition = condition;

            // Equal is shown as "filed" and every other EqualityOperator value as "not filed".
            operatorField.LoadEnumTypeWithLabels(typeof(EqualityOperator), v => (EqualityOperator)v == EqualityOperator.Equal ? "filed" : "not filed");

            operatorField.SetSelectedValue(condition.Operator);

            PositionLayout();
        }

        /// <summary>
        /// Position the layout of the choices
        /// </summary>
        private void PositionLayout()
        {
            // The label overlaps the selector by 2 pixels: with the designer sizes, Right = -3 +
            // 24 = 21, so Left = 19. The editor Width is left unchanged.
            operatorLabel.Left = operatorField.Right - 2;
        }

        /// <summary>
        /// Operator changed
        /// </summary>
        void OnOperatorChanged(object sender, EventArgs e)
        {
            condition.Operator = (EqualityOperator)operatorField.GetSelectedValue();
            PositionLayout();

            OnValueChanged();
        }
    }
}
