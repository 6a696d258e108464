using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.ScanForms;
using RenvaTia.Users;
using Xunit;

namespace RenvaTia.Tests.Jobs
{
    /// <summary>Creating a SCAN form batch in its window (PostgreSQL on 127.0.0.1: the forms' images).</summary>
    public class ScanFormCreationTests
    {
        // A carrier's scan form source: its processor makes one form of the shipments with an image; saving the batch
        // keeps the forms' images under the form's id, as the USPS source does
        class Source : ScanForm2, IScanFormProcessor
        {
            public List<ShipmentEntity> Sent;
            public ScanFormBatch Saved;
            public bool Refuses;
            public IEntity2 GetEntity() => new UspsAccountEntity();
            public IEnumerable<long> GetEntityIds() => Enumerable.Empty<long>();
            public IEnumerable<ScanFormBatch> GetItems() => Enumerable.Empty<ScanFormBatch>();
            public string GetDisplayName() => "USPS";
            public IScanFormProcessor CreateLoader(ILifetimeScope lifetimeScope) => this;
            public IScanFormConfirmation GetFactory() => null;

            public IEnumerable<IEntity2> CreateEntities(ScanFormBatch batch, IEnumerable<ShipmentEntity> shipments)
            {
                Sent = shipments.ToList();
                if (Refuses) throw new ShippingException("The carrier refused the SCAN form.");
                using (Bitmap image = new Bitmap(4, 4))
                using (MemoryStream png = new MemoryStream())
                {
                    image.Save(png, ImageFormat.Png);
                    batch.AddScanForm("form", Sent, new UspsScanFormEntity(), new List<byte[]> { png.ToArray() });
                }
                return Enumerable.Empty<IEntity2>();
            }

            public long GetItemId(ScanFormBatch batch)
            {
                Saved = batch;
                foreach (ScanFormSummary form in batch.ScanForms)
                {
                    form.ScanFormId = -System.DateTime.UtcNow.Ticks;
                    form.Images.ForEach(data => ImageStore.CreateFromBytes(data, form.ScanFormId, "scanform.png", false));
                }
                return 5;
            }
        }

        // Opens the window on three shipments as the scan form menu does, unchecks the second and creates the form; the windows
        // the creation shows (the printing window, a message) are closed, and the window itself when the creation failed
        static DialogResult Create(Source source, out int shown)
        {
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                // the images are kept in the logged on user's folder of the instance's data
                string root = Path.Combine(Path.GetTempPath(), "scanform-" + System.Guid.NewGuid().ToString("N"));
                InstanceIdentity.Configure(System.Guid.NewGuid(), System.Guid.NewGuid(), System.Guid.NewGuid(), null);
                AppDataPaths.Initialize(root, root, root);
                UserEntity user = DataModel.EntityFill.Filled(new UserEntity { Username = "scan-" + System.Guid.NewGuid().ToString("N") });
                Assert.True(adapter.SaveEntity(user, true) && UserSession2.EnsureFullyAuthorized(user, false));
            }

            List<ShipmentEntity> shipments = new[] { "9400-1", "9400-2", "9400-3" }
                .Select(t => new ShipmentEntity { TrackingNumber = t, ShipmentTypeCode = ShipmentTypeCode.Usps }).ToList();
            int windows = 0;

            ILifetimeScope previous = ApplicationContainer.GetContainer();
            ApplicationContainer.SetContainer(new ContainerBuilder().Build());
            try
            {
                using (ManageScanFormsDlg dlg = new ManageScanFormsDlg(shipments, source))
                using (Timer timer = new Timer { Interval = 100 })
                {
                    dlg.Shown += (s, e) =>
                    {
                        dlg.Controls.OfType<CheckedListBox>().Single().SetItemChecked(1, false);
                        dlg.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Create SCAN Form").PerformClick();
                        if (dlg.DialogResult != DialogResult.OK) dlg.Close();
                    };
                    timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != dlg && f.Modal).ToList().ForEach(f => { windows++; f.Close(); });
                    timer.Start();

                    DialogResult result = dlg.ShowDialog();
                    shown = windows;
                    return result;
                }
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
                UserSession2.Reset();
            }
        }

        // Job: the checked shipments go to the source's processor, the batch is saved through the source and its forms
        // are sent to the printer
        [Fact]
        public void CheckedShipmentsMakeABatchThatIsSavedAndPrinted()
        {
            Source source = new Source();

            Assert.Equal(DialogResult.OK, Create(source, out int shown));
            Assert.Equal(new[] { "9400-1", "9400-3" }, source.Sent.Select(x => x.TrackingNumber));
            Assert.Equal(5, source.Saved.BatchId);
            Assert.Equal(ShipmentTypeCode.Usps, source.Saved.ShipmentType);
            Assert.Equal(1, shown);
        }

        // The carrier refusing the form: the error is shown, nothing is saved and the window stays open to try again
        [Fact]
        public void RefusedFormIsShownAndNothingSaved()
        {
            Source source = new Source { Refuses = true };

            Assert.Equal(DialogResult.Cancel, Create(source, out int shown));
            Assert.Null(source.Saved);
            Assert.Equal(1, shown);
        }
    }
}
