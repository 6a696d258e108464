using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Editors;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    /// <summary>The filter editor's operand label: the condition it shows.</summary>
    public class FilterPickerLabelTests
    {
        // The label shows the name of the condition chosen
        [Fact]
        public void LabelShowsTheChosenConditionsName()
        {
            using (FilterPickerLabel label = new FilterPickerLabel())
            {
                FilterDefinition date = FilterRegistry.Find("Order.Date");
                label.SetSelectedFilter(date);
                Assert.Equal(date.DisplayName, label.Text);
            }
        }
    }
}
