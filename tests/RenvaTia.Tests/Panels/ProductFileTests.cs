using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;
using RenvaTia.Products;
using RenvaTia.Products.Import;
using Screen = RenvaTia.Tests.Screens.Screen;
using Selteza.Shared.IO.Text.Csv;
using Xunit;

namespace RenvaTia.Tests.Panels
{
    /// <summary>The products mode as the main window opens it (its manager from the program's container): a product file
    /// imported through the import button, then the catalog exported through the export button.</summary>
    public class ProductFileTests
    {
        [Fact]
        public void ImportedProductFileIsExportedWithTheSameRows()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 12);
            string folder = Path.Combine(Path.GetTempPath(), "products-" + id);
            Directory.CreateDirectory(folder);
            string imported = Path.Combine(folder, "in.csv");
            string exported = Path.Combine(folder, "out.csv");
            File.WriteAllText(imported, "Sku,Name,BinLocation,Weight\r\n" +
                $"A-{id},\"Mug, blue\",B-2,1.25\r\n" +
                $"B-{id},Plate,C-7,0.5\r\n");

            using (Screen.LogOnAdmin())
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            using (Form form = new Form())
            using (ProductsManager manager = scope.Resolve<ProductsManager>())
            {
                // the window thread runs the catalog's load while its message loop goes on
                ShipWin.ShippingWindowTests.ContinueOnThisThread();
                Task loaded = manager.PopulateContainerControl(form.Controls.Add, form.Controls.Remove);
                while (!loaded.IsCompleted)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                loaded.Wait();

                AnswerDialogs(() => manager.ImportProducts.Execute(null), imported);
                AnswerDialogs(() => manager.ExportProducts.Execute(null), exported);

                List<string> rows = new List<string>();
                using (CsvReader reader = new CsvReader(File.OpenText(exported), true))
                {
                    while (reader.ReadNextRecord())
                    {
                        if (reader["Sku"].EndsWith(id))
                        {
                            rows.Add(string.Join("|", reader["Sku"], reader["Name"], reader["BinLocation"], decimal.Parse(reader["Weight"]).ToString("0.00")));
                        }
                    }
                }

                Assert.Equal(new[] { $"A-{id}|Mug, blue|B-2|1.25", $"B-{id}|Plate|C-7|0.50" }, rows.OrderBy(x => x));
            }

            Directory.Delete(folder, true);
        }

        // A row whose SKU the catalog holds updates that product, a row without a SKU is skipped
        [Fact]
        public void ReimportUpdatesTheProductOfTheSkuAndSkipsRowsWithoutOne()
        {
            string sku = "C-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string file = Path.Combine(Path.GetTempPath(), sku + ".csv");

            using (Screen.LogOnAdmin())
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IProductImportService import = scope.Resolve<IProductImportService>();
                File.WriteAllText(file, $"sku,name\r\n{sku},Cup\r\n");
                Assert.Equal(1, import.StartImportAsync(file, new LockCoordinator().Handle).Result.Value.CreatedCount);

                File.WriteAllText(file, $"sku,name\r\n{sku},Tea cup\r\n,Saucer\r\n");
                IProductImportResult result = import.StartImportAsync(file, new LockCoordinator().Handle).Result.Value;

                using (DataConnection connection = scope.Resolve<ConnectionManager2>().CreateAdapter())
                {
                    Assert.Equal((0, 1, 1, "Tea cup"), (result.CreatedCount, result.UpdatedCount, result.SkippedCount, scope.Resolve<IProductVariantRepository>().FetchVariantBySku(connection, sku).Name));
                }

                File.Delete(file);
            }
        }

        /// <summary>Run the action, answering each modal window it shows: a file dialog with the file, a message by closing it</summary>
        static void AnswerDialogs(Action action, string file)
        {
            // the file dialog opens on the last folder it used, else the user's desktop, which a new machine's user may lack
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolderOption.DoNotVerify));
            DateTime giveUp = DateTime.Now.AddSeconds(30);
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        ComboBox fileName = modal.Controls.OfType<ComboBox>().FirstOrDefault(x => x.GetType() == typeof(ComboBox) && x.DropDownStyle == ComboBoxStyle.DropDown);
                        if (fileName == null || DateTime.Now > giveUp)
                        {
                            modal.Close();
                            continue;
                        }

                        fileName.Text = file;
                        // clicked after this tick, so a message the dialog shows is answered by the next
                        modal.BeginInvoke((Action) modal.AcceptButton.PerformClick);
                    }
                };
                timer.Start();
                action();
            }
        }
    }
}
