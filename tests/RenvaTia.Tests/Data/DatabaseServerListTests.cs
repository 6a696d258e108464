/*
 * Checks that a row marked not selectable never becomes the combo box's selection. Setting the
 * index to that row leaves the previous selection in place, whether that selection was a server
 * row or nothing (-1).
 */
using RenvaTia.UI.Controls;
using Xunit;

namespace RenvaTia.Tests.Data
{
    /// <summary>The database setup's server list (a DropDownComboBox): its notice rows can't be chosen.</summary>
    public class DatabaseServerListTests
    {
        [Fact]
        public void ANoticeRowCantBeChosenAndTheLastServerStaysSelected()
        {
            using (DropDownComboBox servers = new DropDownComboBox())
            {
                servers.Items.Add(new DropDownItem("Searching for SQL Server instances on the network...", null, null) { Selectable = false });
                servers.Items.Add(new DropDownItem("SERVER1", "SERVER1", null));
                servers.RefreshItems();

                servers.SelectedIndex = 1;
                // Index 0 is the notice row, so the selection stays on SERVER1 at index 1.
                servers.SelectedIndex = 0;
                Assert.Equal(1, servers.SelectedIndex);

                servers.SelectedIndex = -1;
                // When nothing is selected, choosing the notice row still leaves the index at -1.
                servers.SelectedIndex = 0;
                Assert.Equal(-1, servers.SelectedIndex);
            }
        }
    }
}
