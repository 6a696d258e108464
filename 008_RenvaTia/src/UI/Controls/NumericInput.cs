using System;
using System.ComponentModel;
using System.Globalization;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Box for a money amount, shown as currency; typed text that is no amount brings back the amount shown before
    /// </summary>
    public class NumericInput : EnhancedTextBox
    {
        decimal amount;

        /// <summary>
        /// The amount
        /// </summary>
        [DefaultValue(typeof(decimal), "0")]
        public decimal Amount
        {
            get => !IsMultiValued && decimal.TryParse(Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal typed) ? (AllowNegative ? typed : Math.Max(0, typed)) : amount;
            set
            {
                if (IgnoreSet)
                {
                    return;
                }

                amount = AllowNegative ? value : Math.Max(0, value);
                Text = amount.ToString("C");
            }
        }

        /// <summary>
        /// Whether setting the amount is ignored (the box keeps the amount it shows)
        /// </summary>
        [DefaultValue(false)]
        public bool IgnoreSet { get; set; }

        /// <summary>
        /// Whether a negative amount can be typed (else it is taken as 0)
        /// </summary>
        [DefaultValue(true)]
        public bool AllowNegative { get; set; } = true;

        /// <summary>
        /// Whether the box can be left empty (else empty text brings back the amount before)
        /// </summary>
        [DefaultValue(false)]
        public bool AllowEmpty { get; set; }

        /// <summary>
        /// Take the typed text as the amount when leaving the box (text that is no amount brings back the amount before)
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (!IsMultiValued && !(AllowEmpty && Text.Length == 0))
            {
                Amount = Amount;
            }

            base.OnLeave(e);
        }
    }
}
