/*
 * A WinForms row editor for an address validation status condition, with one clickable label for
 * which address to test, one for the equality operator, and a checked drop-down of statuses. The
 * constructor loads the condition's current values into the controls and only then attaches the
 * change handlers. Operator changes go through OnChangeOperator, which writes both operators back
 * to the condition, re-lays out the row and reports the edit. Status changes bypass that path and
 * write straight into the condition from the drop-down's callback.
 */
namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RenvaTia.Filters.Content.Conditions;
    using RenvaTia.Filters.Content.Conditions.Orders.Address;
    using RenvaTia.Filters.Content.Editors.ValueEditors.UI;

    /// <summary>
    /// User control for editing OrderAddressValidationStatus conditions
    /// </summary>
    public class AddressValidationStatusValueEditor : IValueEditor
    {
        // Condition being edited
        OrderAddressValidationStatusCondition condition;

        private IContainer components = null;
        private EnumSelectorLabel addressOperatorClick;
        private EnumSelectorLabel operatorClick;
        private CheckedDropDown statusSelectList;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidationStatusValueEditor(OrderAddressValidationStatusCondition condition)
        {
            // Must run first, since every later line in the constructor uses controls that
            // InitializeComponent creates.
            InitializeComponent();

            this.condition = condition;

            // Initialize the address operators
            addressOperatorClick.LoadEnumType(typeof(BillShipAddressOperator));
            // The handlers are attached only at the end of the constructor, so setting the initial
            // selections here never reaches OnChangeOperator.
            addressOperatorClick.SetSelectedValue(condition.AddressOperator);

            // Initialize rest of the operators
            operatorClick.LoadEnumType(typeof(EqualityOperator));
            operatorClick.SetSelectedValue(condition.Operator);

            // Initialize status selector
            statusSelectList.SetCheckedValues(condition.StatusTypes);
            // Set after SetCheckedValues, so loading the initial statuses does not write back to
            // the condition or report an edit.
            statusSelectList.SelectionChangedCallback = () =>
            {
                condition.StatusTypes = statusSelectList.GetCheckedValues();

                OnEditingFinished();
            };

            // AdjustLayout reads the selected address operator, so it needs the selection made
            // above.
            AdjustLayout();

            operatorClick.AddValueChanged(OnChangeOperator);
            addressOperatorClick.AddValueChanged(OnChangeOperator);
        }

        /// <summary>
        /// Layout the selector and fields
        /// </summary>
        private void AdjustLayout()
        {
            // Compare operators (ShipBillEqual, ShipBillNotEqual) hide the equality operator, and
            // the width then stops at that operator's left edge, which clips the status list from
            // view too.
            BillShipAddressOperator addressOperator = (BillShipAddressOperator) addressOperatorClick.GetSelectedValue();

            operatorClick.Visible = !addressOperatorIsCompare(addressOperator);

            // Move the string operator dropdown
            operatorClick.Left = addressOperatorClick.Right + 3;

            // Each control starts 3 pixels past the previous one. With the designer sizes, the
            // address label spans 3 to 96, the operator 99 to 191, the list 194 to 373, and the
            // width becomes 373 + 18 = 391.
            statusSelectList.Left = operatorClick.Right + 3;

            
            if (!operatorClick.Visible)
            {
                Width = operatorClick.Left;
            }
            else
            {
                if (statusSelectList.Visible)
                {
                    Width = statusSelectList.Right + 18;
                }
                else
                {
                    Width = statusSelectList.Left;
                }
            }
        }

        /// <summary>
        /// Whether the selected address operator is a comparison between the ship and bill addresses
        /// </summary>
        /// <returns>
        /// true if the address operator is ShipBillEqual or ShipBillNotEqual, false if not
        /// </returns>
        private static bool addressOperatorIsCompare(BillShipAddressOperator addressOperator)
        {
            return (addressOperator == BillShipAddressOperator.ShipBillEqual || addressOperator == BillShipAddressOperator.ShipBillNotEqual);
        }

        /// <summary>
        /// Occurs when the operator selection has changed
        /// </summary>
        private void OnChangeOperator(object sender, EventArgs e)
        {
            // Both selectors share this handler, so it reads and stores both values whichever one
            // changed.
            EqualityOperator stringOperator = (EqualityOperator)operatorClick.GetSelectedValue();
            condition.Operator = stringOperator;

            BillShipAddressOperator addressOperator = (BillShipAddressOperator) addressOperatorClick.GetSelectedValue();
            condition.AddressOperator = addressOperator;

            AdjustLayout();

            // Runs Validating on the visible children before reporting the edit, so the report
            // reflects the new layout.
            ValidateChildren(ValidationConstraints.Visible);
            OnEditingFinished();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.addressOperatorClick = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.operatorClick = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.statusSelectList = new RenvaTia.Filters.Content.Editors.ValueEditors.UI.CheckedDropDown();
            this.SuspendLayout();
            // 
            // addressOperatorClick
            // 
            this.addressOperatorClick.AutoSize = true;
            this.addressOperatorClick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addressOperatorClick.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addressOperatorClick.ForeColor = System.Drawing.Color.Green;
            this.addressOperatorClick.Location = new System.Drawing.Point(3, 6);
            this.addressOperatorClick.Name = "addressOperatorClick";
            this.addressOperatorClick.Size = new System.Drawing.Size(93, 13);
            this.addressOperatorClick.TabIndex = 0;
            this.addressOperatorClick.Text = "Address";
            // 
            // operatorClick
            // 
            this.operatorClick.AutoSize = true;
            this.operatorClick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.operatorClick.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatorClick.ForeColor = System.Drawing.Color.Green;
            this.operatorClick.Location = new System.Drawing.Point(102, 6);
            this.operatorClick.Name = "operatorClick";
            this.operatorClick.Size = new System.Drawing.Size(92, 13);
            this.operatorClick.TabIndex = 1;
            this.operatorClick.Text = "Equals";
            // 
            // statusSelectList
            // 
            this.statusSelectList.DropDownHeight = 293;
            this.statusSelectList.MinDropDownHeight = 293;
            this.statusSelectList.FormattingEnabled = true;
            this.statusSelectList.IntegralHeight = false;
            this.statusSelectList.Location = new System.Drawing.Point(200, 2);
            this.statusSelectList.Name = "statusSelectList";
            this.statusSelectList.Size = new System.Drawing.Size(179, 21);
            this.statusSelectList.TabIndex = 3;
            // 
            // AddressValidationStatusValueEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusSelectList);
            this.Controls.Add(this.operatorClick);
            this.Controls.Add(this.addressOperatorClick);
            this.Name = "AddressValidationStatusValueEditor";
            this.Size = new System.Drawing.Size(382, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
