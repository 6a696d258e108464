using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Controls;
using Xunit;

namespace RenvaTia.Tests.Filters
{
    /// <summary>The editor of a filter's conditions, and of whether a folder uses conditions at all.</summary>
    public class FilterEditorTests
    {
        // A built-in folder that has conditions opens with them in use, so saving keeps them
        [Fact]
        public void BuiltinFolderKeepsItsConditionsOnSave()
        {
            string definition = new FilterContent(FilterTarget.Orders).GetXml();
            FilterEntity folder = new FilterEntity { FilterID = FilterIdGenerator.GetFilterNodeID(FilterTarget.Orders), Name = "Orders", FilterTarget = (int) FilterTarget.Orders, IsFolder = true, Definition = definition };

            using (FilterEditor editor = new FilterEditor())
            {
                editor.LoadFilter(folder);
                Assert.True(editor.TrySaveDefinition());
                Assert.NotNull(folder.Definition);
            }
        }
    }
}
