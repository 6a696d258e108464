/*
 * A WinForms row editor for a state or province condition: an operator label followed by an
 * editable combo box listing US state codes and then Canadian province codes. The stored
 * TargetValue is shown through CountryCodeHelper.PixelPointStateProvinceCodeToCode. It is
 * converted back with CodeToPixelPointStateProvinceCode only when the combo validates. Text and
 * operator changes report the edit right away, and handlers are attached only after the initial
 * values are loaded.
 */
namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RenvaTia.Filters.Content.Conditions;
    using Selteza.Shared.Business.Geography;

    /// <summary>
    /// User control for editing StateProvince conditions
    /// </summary>
    public class StateProvinceEditor : IValueEditor
    {
        // Condition being edited
        StateProvinceCondition condition;

        private IContainer components = null;
        private ComboBox stateProvCombo;
        private EnumSelectorLabel operatorClick;

        /// <summary>
        /// Constructor
        /// </summary>
        public StateProvinceEditor(StateProvinceCondition condition)
        {
            InitializeComponent();

            this.condition = condition;

            // Filled before the text is set, so the stored value is shown in a combo that already
            // holds the codes.
            AddStateProvCodesToList();

            // Set before TextChanged is hooked, so loading does not report an edit.
            stateProvCombo.Text = CountryCodeHelper.PixelPointStateProvinceCodeToCode(condition.TargetValue);

            // Initialize operators
            operatorClick.LoadEnumType(typeof(EqualityOperator));
            operatorClick.SetSelectedValue(condition.Operator);

            AdjustLayout();

            // Attached last, so the initial operator and text do not raise edits.
            operatorClick.AddValueChanged(OnChangeOperator);
            stateProvCombo.TextChanged += OnChangeText;
        }

        private void AddStateProvCodesToList()
        {
            IEnumerable<string> usStateCodes = CountryCodeHelper.UnitedStatesStates;
            IEnumerable<string> canadaProvCodes = CountryCodeHelper.CanadianProvinces;

            // US states are added first and Canadian provinces after them. Both lists come from
            // CountryCodeHelper, and duplicates between them are not removed.
            foreach (string stateCode in usStateCodes)
            {
                stateProvCombo.Items.Add(stateCode);
            }

            foreach (string provCode in canadaProvCodes)
            {
                stateProvCombo.Items.Add(provCode);
            }
        }

        /// <summary>
        /// Layout the selector and fields
        /// </summary>
        private void AdjustLayout()
        {
            // With the designer sizes, the operator spans 3 to 85, so the combo moves to 88 and
            // ends at 245, and the width becomes 245 + 18 = 263.
            stateProvCombo.Left = operatorClick.Right + 3;

            Width = stateProvCombo.Right + 18;
        }

        /// <summary>
        /// Occurs when the operator selection has changed
        /// </summary>
        private void OnChangeOperator(object sender, EventArgs e)
        {
            StringOperator stringOperator = (StringOperator) operatorClick.GetSelectedValue();
            condition.Operator = stringOperator;

            AdjustLayout();

            OnEditingFinished();
        }

        /// <summary>
        /// Occurs when the state/prov has changed
        /// </summary>
        private void OnChangeText(object sender, EventArgs e)
        {
            // Only reports the edit. TargetValue is written when the combo validates.
            OnEditingFinished();
        }

        /// <summary>
        /// Occurs when the state prov value is being validated
        /// </summary>
        private void OnValidatingStateProv(object sender, CancelEventArgs e)
        {
            // Never sets Cancel, so any typed text is converted and stored, and focus is never
            // held.
            condition.TargetValue = CountryCodeHelper.CodeToPixelPointStateProvinceCode(stateProvCombo.Text);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the designer container only on an explicit dispose.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.stateProvCombo = new System.Windows.Forms.ComboBox();
            this.operatorClick = new RenvaTia.Filters.Content.Editors.EnumSelectorLabel();
            this.SuspendLayout();
            // 
            // stateProvCombo
            // 
            this.stateProvCombo.FormattingEnabled = true;
            this.stateProvCombo.Location = new System.Drawing.Point(89, 3);
            this.stateProvCombo.MaxDropDownItems = 25;
            this.stateProvCombo.Name = "stateProvCombo";
            this.stateProvCombo.Size = new System.Drawing.Size(157, 21);
            this.stateProvCombo.TabIndex = 4;
            this.stateProvCombo.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidatingStateProv);
            // 
            // operatorClick
            // 
            this.operatorClick.AutoSize = true;
            this.operatorClick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.operatorClick.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatorClick.ForeColor = System.Drawing.Color.Green;
            this.operatorClick.Location = new System.Drawing.Point(3, 6);
            this.operatorClick.Name = "operatorClick";
            this.operatorClick.Size = new System.Drawing.Size(82, 13);
            this.operatorClick.TabIndex = 3;
            this.operatorClick.Text = "Equals";
            // 
            // StateProvinceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stateProvCombo);
            this.Controls.Add(this.operatorClick);
            this.Name = "StateProvinceEditor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
