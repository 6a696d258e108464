using System.Reflection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Controls;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    /// <summary>The drop-down that shows the selected filter, struck out when the filter is disabled.</summary>
    public class FilterDropDownTests
    {
        // The selected filter counts as enabled when its state is the enabled state, and not when disabled
        [Fact]
        public void SelectedFilterIsEnabledByItsState()
        {
            using (FilterDropDown dropDown = new FilterDropDown())
            {
                FilterNodeEntity node = new FilterNodeEntity { FilterSequence = new FilterSequenceEntity { Filter = new FilterEntity { Name = "Orders", State = (byte) FilterState.Enabled } } };
                typeof(FilterDropDown).GetField("filterNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dropDown, node);
                Assert.True(dropDown.IsSelectedFilterEnabled);

                node.Filter.State = (byte) FilterState.Disabled;
                Assert.False(dropDown.IsSelectedFilterEnabled);
            }
        }
    }
}
