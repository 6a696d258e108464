using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Drop-down that can stand for the values of several shipments at once, with a prompt shown while nothing is chosen
    /// </summary>
    public class ShipmentTypeComboBox : PlaceholderComboBox
    {
        private const string MultiValueText = "(Multiple Values)";

        private bool multiValued;
        private object applyScope = new object();
        private object appliedValue;

        /// <summary>
        /// Whether the box stands for several differing values, so nothing in it is chosen
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MultiValued
        {
            get => multiValued;
            set
            {
                multiValued = value;

                if (value)
                {
                    SelectedIndex = -1;
                }

                Invalidate();
            }
        }

        /// <summary>
        /// The text shown while the list is empty
        /// </summary>
        public string PromptText
        {
            get => base.GetPlaceholderText();
            set => SetPlaceholderText(value);
        }

        /// <summary>
        /// Set the text shown while the list is empty
        /// </summary>
        public void SetPromptText(string value) => PromptText = value;

        /// <summary>
        /// Fill the list with the pairs, each shown by its key and chosen as its value
        /// </summary>
        public void BindDataSource<T>(List<KeyValuePair<string, T>> items)
        {
            DisplayMember = "Key";
            ValueMember = "Value";
            DataSource = items;
        }

        /// <summary>
        /// The multi-value text while several values stand in the box, else the prompt
        /// </summary>
        public override string GetPlaceholderText() => MultiValued ? MultiValueText : base.GetPlaceholderText();

        /// <summary>
        /// The multi-value text is drawn while nothing is chosen
        /// </summary>
        protected override bool ShouldDrawPlaceholder() => (MultiValued && SelectedIndex == -1) || base.ShouldDrawPlaceholder();

        /// <summary>
        /// Apply one item's value within a ControlUpdateScope: the first value of the scope is chosen,
        /// a differing one afterwards makes the box multi-valued
        /// </summary>
        public void ApplyMultiValue(object value)
        {
            if (applyScope != ControlUpdateScope.Executor)
            {
                applyScope = ControlUpdateScope.Executor;
                appliedValue = value;
                multiValued = false;
                SelectedValue = value;
            }
            else if (!MultiValued && !Equals(appliedValue, value))
            {
                MultiValued = true;
            }
        }

        /// <summary>
        /// Hand the chosen value to the action, unless the box is multi-valued or nothing is chosen
        /// </summary>
        public void ReadMultiValue(Action<object> readValue)
        {
            if (!MultiValued && SelectedValue != null)
            {
                readValue(SelectedValue);
            }
        }

        /// <summary>
        /// The user's choice becomes the single value of every item
        /// </summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            multiValued = false;

            base.OnSelectionChangeCommitted(e);
        }
    }
}
