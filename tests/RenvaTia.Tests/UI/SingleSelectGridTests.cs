using System.Linq;
using RenvaTia.UI.Controls.SandGrid;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class SingleSelectGridTests
    {
        class Row : TemplateGridElement
        {
            public Row(string text, bool isFolder) : base(text, null)
            {
                IsFolder = isFolder;
            }
        }

        // A folder picker: in single-select mode choosing a row that is no folder keeps the folder chosen before;
        // the grid's rows are read with their nested rows
        [Fact]
        public void SingleSelectKeepsTheFolderChosen()
        {
            using (SingleSelectGrid grid = new SingleSelectGrid { SingleSelectOnly = true, AllowMultipleSelection = false })
            {
                Row folder = new Row("Folder", true);
                Row item = new Row("Item", false);
                folder.NestedRows.Add(item);
                grid.Rows.Add(folder);

                folder.Selected = true;
                item.Selected = true;
                Assert.Equal(new[] { folder }, grid.SelectedElements.Cast<Row>());

                grid.SingleSelectOnly = false;
                item.Selected = true;
                Assert.Equal(new[] { item }, grid.SelectedElements.Cast<Row>());

                Assert.Equal(new[] { folder, item }, grid.GetAllRows());
            }
        }
    }
}
