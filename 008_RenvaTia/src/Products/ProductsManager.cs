using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Input;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Products.Export;
using RenvaTia.Products.Import;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace RenvaTia.Products
{
    /// <summary>
    /// The products mode of the main window: the grid of the product catalog, and the commands of the products ribbon
    /// (add, import, copy as variant, edit, export) working on it
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ProductsManager : IDisposable
    {
        readonly IProductVariantRepository repository;
        readonly IProductImportService importService;
        readonly ProductExportService exportService;
        readonly ConnectionManager2 connectionManager;
        readonly IMessageHelper messageHelper;
        readonly DataGridView grid;
        Action<Control> removeControl;

        /// <summary>
        /// Raised when the selection of the grid changes: whether a product is selected
        /// </summary>
        public event EventHandler<ProductSelectionArgs> SelectionChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProductsManager(IProductVariantRepository repository, IProductImportService importService,
            ProductExportService exportService, ConnectionManager2 connectionManager, IMessageHelper messageHelper)
        {
            this.repository = repository;
            this.importService = importService;
            this.exportService = exportService;
            this.connectionManager = connectionManager;
            this.messageHelper = messageHelper;

            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            grid.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new ProductSelectionArgs(SelectedVariantID.HasValue));

            AddProduct = new ProductCommand(() => EditAndSaveAsync(new ProductVariantEntity { CreatedDate = DateTime.UtcNow }));
            ImportProducts = new ProductCommand(ImportAsync);
            CopyAsVariant = new ProductCommand(() => WithSelectedAsync(x => EditAndSaveAsync(CopyVariant(x))));
            EditProductVariantButton = new ProductCommand(() => WithSelectedAsync(EditAndSaveAsync));
            ExportProducts = new ProductCommand(ExportAsync);
        }

        /// <summary>
        /// Add a new product
        /// </summary>
        public ICommand AddProduct { get; }

        /// <summary>
        /// Import products from a file
        /// </summary>
        public ICommand ImportProducts { get; }

        /// <summary>
        /// Add a new variant copied from the selected product
        /// </summary>
        public ICommand CopyAsVariant { get; }

        /// <summary>
        /// Edit the selected product variant
        /// </summary>
        public ICommand EditProductVariantButton { get; }

        /// <summary>
        /// Export the product catalog
        /// </summary>
        public ICommand ExportProducts { get; }

        /// <summary>
        /// The ID of the selected product variant, if any
        /// </summary>
        public long? SelectedVariantID
        {
            get
            {
                DataGridViewRow row = grid.SelectedRows.Cast<DataGridViewRow>().FirstOrDefault();
                object value = row?.DataBoundItem is DataRowView view && view.Row.Table.Columns.Contains("ProductVariantID") ? view["ProductVariantID"] : null;

                return value == null || value == DBNull.Value ? (long?) null : Convert.ToInt64(value);
            }
        }

        /// <summary>
        /// Show the product grid in the container (through its add callback; the remove callback takes it out again when
        /// the products mode ends) and load the catalog
        /// </summary>
        public Task PopulateContainerControl(Action<Control> addControl, Action<Control> removeControl)
        {
            this.removeControl = removeControl;
            addControl(grid);

            return ReloadAsync();
        }

        /// <summary>
        /// Load the product catalog into the grid
        /// </summary>
        private async Task ReloadAsync()
        {
            grid.DataSource = await repository.GetVariantTableAsync().ConfigureAwait(true);
        }

        /// <summary>
        /// Run the action on the selected variant, fetched from the database
        /// </summary>
        private async Task WithSelectedAsync(Func<ProductVariantEntity, Task> action)
        {
            long? variantID = SelectedVariantID;
            if (!variantID.HasValue)
            {
                return;
            }

            ProductVariantEntity variant;
            using (DataConnection connection = connectionManager.CreateAdapter())
            {
                variant = repository.FetchVariantById(connection, variantID.Value);
            }

            if (variant != null)
            {
                await action(variant).ConfigureAwait(true);
            }
        }

        /// <summary>
        /// A new variant of the same product holding the values of the given one
        /// </summary>
        private static ProductVariantEntity CopyVariant(ProductVariantEntity source)
        {
            ProductVariantEntity copy = new ProductVariantEntity();

            foreach (PropertyInfo property in typeof(ProductVariantEntity).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(x => x.CanRead && x.CanWrite && x.Name != nameof(ProductVariantEntity.ProductVariantID) &&
                    (x.PropertyType.IsValueType || x.PropertyType == typeof(string))))
            {
                property.SetValue(copy, property.GetValue(source));
            }

            copy.CreatedDate = DateTime.UtcNow;

            return copy;
        }

        /// <summary>
        /// Let the user edit the variant, then validate and save it
        /// </summary>
        private async Task EditAndSaveAsync(ProductVariantEntity variant)
        {
            if (!EditVariant(variant))
            {
                return;
            }

            Result2<ProductVariantEntity> validation = repository.ValidateVariant(variant);
            if (validation.Failure)
            {
                messageHelper.ShowError(validation.Message);
                return;
            }

            OperationResult saved = await repository.SaveVariantAsync(variant).ConfigureAwait(true);
            if (saved.Failure)
            {
                messageHelper.ShowError(saved.Message);
                return;
            }

            await ReloadAsync().ConfigureAwait(true);
        }

        /// <summary>
        /// Show the variant's values for editing; whether the user accepted them
        /// </summary>
        protected virtual bool EditVariant(ProductVariantEntity variant)
        {
            using (Form form = new Form { Text = "Product", Width = 420, Height = 520, StartPosition = FormStartPosition.CenterParent })
            using (PropertyGrid properties = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = variant })
            using (Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom })
            {
                form.Controls.Add(properties);
                form.Controls.Add(ok);
                form.AcceptButton = ok;

                return form.ShowDialog(grid.FindForm()) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Import the products of the file the user picks, and tell the counts
        /// </summary>
        private async Task ImportAsync()
        {
            string fileName = ChooseImportFile();
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            using (LockCoordinator progress = new LockCoordinator())
            {
                Result2<IProductImportResult> result = await importService.StartImportAsync(fileName, progress.Handle).ConfigureAwait(true);
                if (result.Failure)
                {
                    messageHelper.ShowError(result.Message);
                    return;
                }

                IProductImportResult counts = result.Value;
                messageHelper.ShowInformation($"Imported {counts.TotalCount} products: {counts.CreatedCount} created, {counts.UpdatedCount} updated, {counts.SkippedCount} skipped, {counts.FailedCount} failed.");
            }

            await ReloadAsync().ConfigureAwait(true);
        }

        /// <summary>
        /// The file to import products from, or null
        /// </summary>
        protected virtual string ChooseImportFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*" })
            {
                return dialog.ShowDialog(grid.FindForm()) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// Export the product catalog
        /// </summary>
        private async Task ExportAsync()
        {
            using (LockCoordinator progress = new LockCoordinator())
            {
                await exportService.ExportAsync(progress).ConfigureAwait(true);
            }
        }

        /// <summary>
        /// Take the grid out of the container when the products mode ends
        /// </summary>
        public void Dispose()
        {
            removeControl?.Invoke(grid);
            removeControl = null;
            grid.Dispose();
        }

        /// <summary>
        /// A ribbon command running one of the manager's tasks
        /// </summary>
        private class ProductCommand : ICommand
        {
            readonly Func<Task> execute;

            public ProductCommand(Func<Task> execute)
            {
                this.execute = execute;
            }

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter) => true;

            public async void Execute(object parameter) => await execute().ConfigureAwait(true);
        }
    }
}
