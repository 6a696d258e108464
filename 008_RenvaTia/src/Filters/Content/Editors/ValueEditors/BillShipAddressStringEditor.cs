/*
 * A WinForms row editor for a condition that compares a bill or ship address field against a text
 * value. It has an address operator label, a string operator label, a text box and a list button
 * panel. The text box writes the condition's TargetValue only in its Validating handler;
 * TextChanged just reports that an edit happened. OnChangeOperator stores both operators, re-lays
 * out the row, then forces validation so that TargetValue is committed and any regex is checked
 * against the new operator. The list button opens a list editor and turns its lines into the text
 * value.
 */
namespace RenvaTia.Filters.Content.Editors.ValueEditors {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Autofac;
    using Selteza.Shared.Utility;
    using RenvaTia.ApplicationCore;
    using RenvaTia.Filters.Content.Conditions;
    using RenvaTia.UI.Controls;

    /// <summary>
    /// User control for editing BillShipAddressString conditions
    /// </summary>
    public class BillShipAddressStringEditor : IValueEditor
    {
        // Condition being edited
        BillShipAddressStringCondition condition;

        private System.ComponentModel.IContainer components = null;
        private TextBox stringValueText;
        private EnumSelectorLabel addressOperatorClick;
        private EnumSelectorLabel stringOperatorClick;
        private Panel showListPanel;
        private HelpLink2 helpLink;
        private Button showListLinkButton;

        /// <summary>
        /// Constructor
        /// </summary>
        public BillShipAddressStringEditor(BillShipAddressStringCondition condition)
        {
            InitializeComponent();

            this.condition = condition;

            // Filled before TextChanged is hooked at the end of the constructor, so loading the
            // stored value does not report an edit.
            stringValueText.Text = condition.TargetValue;

            // Initialize operators
            addressOperatorClick.LoadEnumType(typeof(BillShipAddressOperator));
            addressOperatorClick.SetSelectedValue(condition.AddressOperator);

            stringOperatorClick.LoadEnumType(typeof(StringOperator));
            stringOperatorClick.SetSelectedValue(condition.Operator);

            // AdjustLayout reads the condition's operator and the selectors, so it runs after both
            // have been loaded.
            AdjustLayout();

            stringOperatorClick.AddValueChanged(OnChangeOperator);
            addressOperatorClick.AddValueChanged(OnChangeOperator);
            stringValueText.TextChanged += OnChangeText;
        }

        /// <summary>
        /// Layout the selector and fields
        /// </summary>
        private void AdjustLayout()
        {
            BillShipAddressOperator addressOperator = (BillShipAddressOperator) addressOperatorClick.GetSelectedValue();
            StringOperator stringOperator = (StringOperator) stringOperatorClick.GetSelectedValue();

            // With a ship/bill compare operator, only the address label remains. The text box is
            // also hidden when the string operator is IsEmpty, which needs no value.
            stringOperatorClick.Visible = !addressOperatorIsCompare(addressOperator);

            stringValueText.Visible = !addressOperatorIsCompare(addressOperator) && 
                (stringOperator != StringOperator.IsEmpty);

            // Reads the condition rather than the selector. OnChangeOperator stores the operator
            // before calling AdjustLayout, so the two agree.
            showListPanel.Visible = (condition.Operator == StringOperator.IsInList || condition.Operator == StringOperator.NotIsInList);

            stringOperatorClick.Left = addressOperatorClick.Right + 3;
            stringValueText.Left = stringOperatorClick.Right + 3;
            // The list panel sits flush against the text box's right edge, with no gap.
            showListPanel.Left = stringValueText.Right;

            if (!stringOperatorClick.Visible)
            {
                Width = stringOperatorClick.Left;
            }
            else
            {
                if (stringValueText.Visible)
                {
                    // Room for the list panel is always reserved, even when it is hidden. With the
                    // designer sizes the text box spans 190 to 423, so the width becomes 423 + 5 +
                    // 13 + 54 = 495.
                    Width = stringValueText.Right + 5 + 13 + showListPanel.Width;
                }
                else
                {
                    Width = stringValueText.Left;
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
            StringOperator stringOperator = (StringOperator) stringOperatorClick.GetSelectedValue();
            condition.Operator = stringOperator;

            BillShipAddressOperator addressOperator = (BillShipAddressOperator) addressOperatorClick.GetSelectedValue();
            condition.AddressOperator = addressOperator;
            
            AdjustLayout();

            // Validating fires on the visible text box, which stores TargetValue and re-checks the
            // regex if the operator is now Matches.
            ValidateChildren(ValidationConstraints.Visible);
            OnEditingFinished();
        }

        /// <summary>
        /// Called when the user changes the value in the text box.
        /// </summary>
        private void OnChangeText(object sender, EventArgs e)
        {
            // Only reports the edit. TargetValue is not written until the text box validates.
            OnEditingFinished();
        }

        /// <summary>
        /// Occurs when the string value is being validated
        /// </summary>
        private void OnValidatingStringValue(object sender, CancelEventArgs e)
        {
            // We only validate ane expression syntax if it's displayed, which it won't be if ship/bill are selected in the other dropdown.
            if (!addressOperatorIsCompare(condition.AddressOperator) && (condition.Operator == StringOperator.Matches))
            {
                // Builds the pattern only to see whether the Regex constructor throws
                // ArgumentException, and then discards the object.
                try
                {
                    _ = new Regex(stringValueText.Text);
                }
                catch (ArgumentException ex)
                {
                    SetValidationError(stringValueText, "The regular expression is not valid: " + ex.Message);
                    // Cancelling keeps focus on the text box and returns before TargetValue is
                    // written, so the condition keeps its previous value.
                    e.Cancel = true;
                    return;
                }
            }

            // Reached when the pattern is valid or no regex check applies, so any earlier error
            // mark is removed.
            ClearValidationError(stringValueText);

            // Commits the text exactly as typed, with no trimming.
            condition.TargetValue = stringValueText.Text;
        }

        /// <summary>
        /// Show the list editor when the user clicks the edit list button
        /// </summary>
        private void showListLinkButton_Click(object sender, EventArgs e)
        {
            // The editor is resolved from a child scope that is disposed when the dialog returns.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IValueListEditor editor = scope.Resolve<IValueListEditor>();

                // Splits the current text into items with ValueAsItems and opens the editor. On
                // success the lines are joined back with ItemsAsValue; otherwise the second
                // delegate keeps the existing text. Setting Text raises TextChanged, which reports
                // the edit.
                stringValueText.Text = editor.EditValues(ParentForm, StringCondition.ValueAsItems(stringValueText.Text))
                                           .Match(StringCondition.ItemsAsValue, ex => stringValueText.Text);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the designer container only on an explicit dispose, then lets the base
                // class release the child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.stringValueText = new System.Windows.Forms.TextBox();
            this.addressOperatorClick = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.stringOperatorClick = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.showListPanel = new System.Windows.Forms.Panel();
            this.helpLink = new RenvaTia.UI.Controls.HelpLink2();
            this.showListLinkButton = new System.Windows.Forms.Button();
            this.showListPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // stringValueText
            // 
            this.stringValueText.Location = new System.Drawing.Point(190, 3);
            this.stringValueText.MaxLength = 3998;
            this.stringValueText.Name = "stringValueText";
            this.stringValueText.Size = new System.Drawing.Size(233, 21);
            this.stringValueText.TabIndex = 2;
            this.stringValueText.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingStringValue);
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
            // stringOperatorClick
            // 
            this.stringOperatorClick.AutoSize = true;
            this.stringOperatorClick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stringOperatorClick.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stringOperatorClick.ForeColor = System.Drawing.Color.Green;
            this.stringOperatorClick.Location = new System.Drawing.Point(102, 6);
            this.stringOperatorClick.Name = "stringOperatorClick";
            this.stringOperatorClick.Size = new System.Drawing.Size(82, 13);
            this.stringOperatorClick.TabIndex = 1;
            this.stringOperatorClick.Text = "Equals";
            // 
            // showListPanel
            // 
            this.showListPanel.Controls.Add(this.helpLink);
            this.showListPanel.Controls.Add(this.showListLinkButton);
            this.showListPanel.Location = new System.Drawing.Point(424, 0);
            this.showListPanel.Name = "showListPanel";
            this.showListPanel.Size = new System.Drawing.Size(54, 26);
            this.showListPanel.TabIndex = 5;
            // 
            // helpLink
            // 
            this.helpLink.Caption = "List";
            this.helpLink.Location = new System.Drawing.Point(36, 8);
            this.helpLink.Name = "helpLink";
            this.helpLink.Size = new System.Drawing.Size(12, 12);
            this.helpLink.TabIndex = 4;
            this.helpLink.HelpText = "Edit the values of the list one per line.";
            // 
            // showListLinkButton
            // 
            this.showListLinkButton.Image = RenvaTia.Properties.Resources.edit16;
            this.showListLinkButton.Location = new System.Drawing.Point(5, 2);
            this.showListLinkButton.Name = "showListLinkButton";
            this.showListLinkButton.Size = new System.Drawing.Size(24, 23);
            this.showListLinkButton.TabIndex = 3;
            this.showListLinkButton.UseVisualStyleBackColor = true;
            this.showListLinkButton.Click += new System.EventHandler(this.showListLinkButton_Click);
            // 
            // BillShipAddressStringEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.showListPanel);
            this.Controls.Add(this.stringOperatorClick);
            this.Controls.Add(this.addressOperatorClick);
            this.Controls.Add(this.stringValueText);
            this.Name = "BillShipAddressStringEditor";
            this.Size = new System.Drawing.Size(493, 26);
            this.showListPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
