using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Date picker that can stand for the dates of several items at once: while MultiValued it shows no date
    /// until one is chosen
    /// </summary>
    public class DateSelector : DateTimePicker
    {
        DateTimePickerFormat format = DateTimePickerFormat.Long;
        bool multiValued;

        /// <summary>
        /// How the date shows
        /// </summary>
        [DefaultValue(DateTimePickerFormat.Long)]
        public new DateTimePickerFormat Format
        {
            get => format;
            set
            {
                format = value;
                ShowFormat();
            }
        }

        /// <summary>
        /// Whether the selector stands for several differing dates, so it shows none
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MultiValued
        {
            get => multiValued;
            set
            {
                multiValued = value;
                ShowFormat();
            }
        }

        /// <summary>
        /// Choosing a date makes it the single date of every item
        /// </summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (Focused && multiValued)
            {
                MultiValued = false;
            }

            base.OnValueChanged(eventargs);
        }

        /// <summary>
        /// Show the date in its format, or blank while multi-valued
        /// </summary>
        private void ShowFormat()
        {
            CustomFormat = multiValued ? " " : null;
            base.Format = multiValued ? DateTimePickerFormat.Custom : format;
        }
    }
}
