/*
 * Drives ProductsManager with a Catalog that serves a two-row variant table and counts saves, and
 * a Messages class that keeps the last error. The first test lets the manager place its grid into
 * a form and selects a row. The second runs the add-product command through a subclass whose
 * editor always accepts, with the catalog set to fail validation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Products;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Panels
{
    /// <summary>The products mode of the main window (ProductsManager): the catalog grid and the ribbon's commands.</summary>
    public class ProductsManagerTests
    {
        [Fact]
        public void CatalogIsShownAndSelectingAProductIsReported()
        {
            Catalog catalog = new Catalog();
            using (Form form = new Form())
            using (ProductsManager manager = new ProductsManager(catalog, null, null, null, null))
            {
                List<bool> reported = new List<bool>();
                // Each entry records whether a selection-changed event carried a value, so the
                // last one shows the final state.
                manager.SelectionChanged += (s, e) => reported.Add(e.HasValue);

                // The manager is handed the form's add and remove methods, so its grid lands
                // directly in form.Controls; Wait blocks until the table has loaded.
                manager.PopulateContainerControl(form.Controls.Add, form.Controls.Remove).Wait();
                // Creating the form's handles lets the data-bound grid build its rows; without
                // this the row checks would see nothing.
                form.CreateControl();
                // The grid is the first and only control the manager added to the form.
                DataGridView grid = (DataGridView) form.Controls[0];
                // The selection is cleared first so that selecting row 1 is the only change left
                // for the grid to report.
                grid.ClearSelection();
                grid.Rows[1].Selected = true;

                Assert.Equal(2, grid.Rows.Count);
                // Row 1 holds ProductVariantID 12, so selecting it gives 12 as the selected id.
                Assert.Equal(12L, manager.SelectedVariantID);
                Assert.True(reported[reported.Count - 1]);
            }
        }

        [Fact]
        public void InvalidNewProductIsNotSaved()
        {
            // With Invalid set, ValidateVariant fails with "SKU required" for any variant.
            Catalog catalog = new Catalog { Invalid = true };
            Messages messages = new Messages();
            using (ProductsManager manager = new AcceptingManager(catalog, messages))
            {
                // Execute(null) runs the add command without any UI. AcceptingManager's
                // EditVariant returns true, as if the user had confirmed the new product.
                manager.AddProduct.Execute(null);

                // No save means the failed validation stopped the command, and its message went to
                // ShowError.
                Assert.Equal(0, catalog.Saved);
                Assert.Equal("SKU required", messages.Error);
            }
        }

        class AcceptingManager : ProductsManager
        {
            /// <summary>
            /// The catalog and messages go into the base constructor's first and fifth arguments;
            /// the rest are null.
            /// </summary>
            public AcceptingManager(IProductVariantRepository repository, Selteza.Shared.UI.IMessageHelper messages) : base(repository, null, null, null, messages) { }
            /// <summary>
            /// Overriding this skips the edit dialog and always reports that the edit was accepted.
            /// </summary>
            protected override bool EditVariant(ProductVariantEntity variant) => true;
        }

        /// <summary>
        /// Keeps only the last error text; questions always answer OK, and the other calls do
        /// nothing.
        /// </summary>
        class Messages : Selteza.Shared.UI.IMessageHelper
        {
            public string Error;
            public void ShowError(string message) => Error = message;
            public void ShowError(IWin32Window owner, string message) => Error = message;
            public void ShowInformation(string message) { }
            public void ShowWarning(string message) { }
            public DialogResult ShowQuestion(IWin32Window owner, string question) => DialogResult.OK;
            public Selteza.Shared.UI.OperationTracker ShowProgressDialog(string title, string description) => null;
            public IDisposable SetCursor(Cursor cursor) => null;
        }

        /// <summary>
        /// Only the variant table, validation and the single save work; every other member throws,
        /// so a test fails if the manager reaches one of them.
        /// </summary>
        class Catalog : IProductVariantRepository
        {
            public bool Invalid;
            public int Saved;

            public Task<DataTable> GetVariantTableAsync()
            {
                // A new table is built on every call with two rows, ids 11 and 12 with SKUs A-1
                // and A-2.
                DataTable table = new DataTable();
                table.Columns.Add("ProductVariantID", typeof(long));
                table.Columns.Add("Sku", typeof(string));
                table.Rows.Add(11L, "A-1");
                table.Rows.Add(12L, "A-2");
                return Task.FromResult(table);
            }

            /// <summary>
            /// A failure carries the message the add test expects; a success hands back the same
            /// entity.
            /// </summary>
            public Result2<ProductVariantEntity> ValidateVariant(ProductVariantEntity productVariant) =>
                Invalid ? ResultFactory.Failure<ProductVariantEntity>("SKU required") : ResultFactory.Success(productVariant);

            public Task<OperationResult> SaveVariantAsync(ProductVariantEntity productVariant)
            {
                // Counts saves, so a test can prove that a rejected product never reached this
                // method.
                Saved++;
                return Task.FromResult(OperationResult.Success());
            }

            public IProductVariantEditor CreateEditor(DataConnection connection, string uri) => throw new NotSupportedException();
            public Task MarkForRefreshAsync(IEnumerable<long> productIds, bool showError) => throw new NotSupportedException();
            public ProductVariantEntity FetchVariantBySku(DataConnection connection, string sku) => throw new NotSupportedException();
            public Task<IEnumerable<ProductVariantEntity>> FetchVariantsBySkusAsync(DataConnection connection, IEnumerable<string> skus) => throw new NotSupportedException();
            public Task<IEnumerable<ProductVariantEntity>> FetchVariantsBySkusWithOptionsAsync(DataConnection connection, IEnumerable<string> skus, bool ignoreStatus) => throw new NotSupportedException();
            public Task<IEnumerable<ProductVariantEntity>> FetchVariantsByGuidsAsync(DataConnection connection, IEnumerable<Guid> variantIds) => throw new NotSupportedException();
            public Task<IEnumerable<IProductVariantEntity>> FindMatchingVariantsAsync(IProductVariantEntity productVariantEntity, DataConnection connection) => throw new NotSupportedException();
            public ProductVariantEntity FetchVariantById(DataConnection connection, long productVariantId) => throw new NotSupportedException();
            public ProductVariantEntity FetchVariantByGuid(DataConnection connection, Guid productVariantId) => throw new NotSupportedException();
            public Task<OperationResult> SaveVariantWithConnectionAsync(ProductVariantEntity productVariant, DataConnection connection) => throw new NotSupportedException();
            public Task<Unit> DeleteVariantAsync(ProductVariantEntity productVariant, DataConnection connection, bool promptForImages = false) => throw new NotSupportedException();
            public ProductAttributeEntity FetchAttribute(DataConnection connection, string attributeName, long foreignProductId) => throw new NotSupportedException();
            public Task<IEnumerable<IProductAttributeEntity>> FetchAttributesAsync(DataConnection connection, ProductVariantEntity productVariant) => throw new NotSupportedException();
            public Task<int> SaveVariantsAsync(DataConnection connection, IEnumerable<IProductVariantEntity> productVariants) => throw new NotSupportedException();
            public Task<IEnumerable<ProductVariantEntity>> FetchVariantPageAsync(DataConnection connection, int countAtLeast, bool consumeAll) => throw new NotSupportedException();
            public Task<int> CountVariantsAsync(DataConnection connection) => throw new NotSupportedException();
            public Task<long> CountAllVariantsAsync(DataConnection connection, CancellationToken cancel) => throw new NotSupportedException();
            public Task ClearVariantsAsync(DataConnection connection) => throw new NotSupportedException();
        }
    }
}
