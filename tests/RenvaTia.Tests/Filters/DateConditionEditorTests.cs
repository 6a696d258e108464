using System;
using System.Windows.Forms;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Editors.ValueEditors;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    /// <summary>The value editor the filter editor shows beside a date condition (Condition.CreateEditor).</summary>
    public class DateConditionEditorTests
    {
        // Job: a date condition of the filter list gets its date editor; the dates and amount picked there become the condition's
        [Fact]
        public void DateFilterEditor_SetsTheConditionsDatesAndAmount()
        {
            DateCondition condition = (DateCondition) FilterRegistry.Find("Order.Date").CreateCondition();
            condition.Operator = DateOperator.Between;
            int changes = 0;

            using (IValueEditor editor = condition.CreateEditor())
            {
                editor.AddValueChanged((s, e) => changes++);
                ((DateTimePicker) editor.Controls.Find("firstDate", true)[0]).Value = new DateTime(2024, 3, 1, 15, 30, 0);
                ((DateTimePicker) editor.Controls.Find("secondDate", true)[0]).Value = new DateTime(2024, 3, 31);
                ((NumericUpDown) editor.Controls.Find("amount", true)[0]).Value = 7;

                Assert.IsType<DateConditionEditor>(editor);
            }

            Assert.Equal(new DateTime(2024, 3, 1), condition.FirstDate);
            Assert.Equal(new DateTime(2024, 3, 31), condition.SecondDate);
            Assert.Equal(7, condition.WithinAmount);
            Assert.Equal(3, changes);
        }
    }
}
