using System.Drawing;
using Divelements.SandGrid;
using RenvaTia.Data.Controls;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.UI.Controls;
using Selteza.Shared.Business;
using Xunit;

namespace RenvaTia.Tests.EditorParts
{
    /// <summary>Copying one address editor into another, the error-row marker of grids, the digits-only box.</summary>
    public class EditorPartsTests
    {
        // "Same as shipping": the billing editor shows the shipping editor's fields, read-only, and saves them to its own address
        [Fact]
        public void BillingEditorTakesTheShippingAddress()
        {
            AddressEntity ship = new AddressEntity { Street1 = "1 Main St", City = "St. Louis", StateProvCode = "MO", PostalCode = "63102", CountryCode = "US" };
            AddressEntity bill = new AddressEntity { Street1 = "9 Elm St", City = "Kirkwood", StateProvCode = "MO", PostalCode = "63122", CountryCode = "US" };

            using (AddressEditor shipEditor = new AddressEditor())
            using (AddressEditor billEditor = new AddressEditor())
            {
                shipEditor.LoadEntity(ship);
                billEditor.LoadEntity(bill);

                billEditor.DisplayMode = AddressDisplayMode.ReadOnly;
                billEditor.CopyFrom(shipEditor);
                billEditor.SaveToEntity();

                billEditor.Unbind();
                billEditor.FullName = "Ann Lee";
                billEditor.SaveToEntity();
            }

            Assert.Equal(new[] { "1 Main St", "St. Louis", "63102" }, new[] { bill.Street1, bill.City, bill.PostalCode });
            Assert.NotEqual("Ann", bill.FirstName);
        }

        // Only a row whose entity holds a value in the field is marked, in every cell
        [Fact]
        public void HighlighterMarksOnlyRowsWithAValue()
        {
            GridRowHighlighter highlighter = new GridRowHighlighter(DownloadFields.ErrorMessage);
            GridRow failed = new GridRow();
            GridRow clean = new GridRow();

            highlighter.Apply(failed, new DownloadEntity { ErrorMessage = "timed out" }, 3);
            highlighter.Apply(clean, new DownloadEntity { ErrorMessage = "" }, 3);

            Assert.Equal(3, failed.Cells.Count);
            Assert.All(failed.Cells, cell => Assert.Equal(Color.Red, cell.ForeColor));
            Assert.Empty(clean.Cells);
        }

        // Typing a non-digit brings back the text before it
        [Fact]
        public void NumberBoxKeepsDigitsOnly()
        {
            using (NumberTextBox box = new NumberTextBox())
            {
                box.Text = "42";
                box.Text = "42a";

                Assert.Equal("42", box.Text);
                Assert.Equal(42, box.ParsedValue);
            }
        }
    }
}
