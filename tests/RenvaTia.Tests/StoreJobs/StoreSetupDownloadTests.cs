using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BuyDotCom;
using RenvaTia.UI.Wizard;
using RenvaTia.Users;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Stubs.BuyDotComFtp;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.StoreJobs
{
    /// <summary>A platform's store set up as the program sets it up (the add-store wizard, StoreSetupLauncher) and its orders
    /// downloaded as the program downloads them (StoreCommunication), into PostgreSQL on 127.0.0.1. Of the platforms, only
    /// the generic-file and Buy.com stores have a downloader in the build.</summary>
    public class StoreSetupDownloadTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly string ftpUrl = BuyDotComSessionFactory.FtpUrl;

        static StoreSetupDownloadTests() => OrderLoader.InitializeCaching();

        public StoreSetupDownloadTests()
        {
            Download.StoreDownloadTests.LogOn("sj-");

            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            BuyDotComSessionFactory.FtpUrl = ftpUrl;
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        // Job: a Buy.com store is added through the add-store wizard (the platform chosen on its first page, the FTP account
        // entered on Buy.com's own page), and its download fetches the order files waiting on Buy.com's FTP host (the
        // stand-in, through the setting BuyDotComFtpUrl) and marks them done. The wizard's finish first asks the store's
        // licence (no key here), so a page added after Buy.com's keeps the wizard open and the test saves the store as the
        // finish does behind that check (AddStore). The files hold no order rows: Buy.com's column map is not shipped, and
        // saving an order waits on the customer lock (README)
        [Fact]
        public void BuyDotComStoreAddedThroughTheWizardDownloadsItsOrderFiles()
        {
            using (BuyDotComFtpStandIn server = new BuyDotComFtpStandIn("seller", "secret"))
            using (StoreSetupLauncher wizard = new StoreSetupLauncher())
            {
                BuyDotComSessionFactory.FtpUrl = server.Url;
                server.Files["/download/orders-1.txt"] = "Order Number\r\n";
                wizard.Show();
                ListBox platforms = wizard.CurrentPage.Controls.OfType<ListBox>().Single();
                platforms.SelectedItem = platforms.Items.Cast<StoreRateResolver>().Single(t => t.TypeCode == StoreTypeCode.BuyDotCom);
                wizard.MoveNext();
                wizard.Pages.Add(new WizardPage { Title = "Done" });
                TextBox[] account = wizard.CurrentPage.Controls.OfType<TextBox>().ToArray();
                account[0].Text = " seller ";
                account[1].Text = "secret";
                wizard.MoveNext();

                StoreEntity store = wizard.StoreBeingConfigured;
                store.StoreName = "sj-" + Guid.NewGuid().ToString("N");
                StoreSetupLauncher.AddStore(store);
                StoreCommunication.DownloadOrders(new[] { store }, ActionInitiator.UserInitiated);
                SpinWait.SpinUntil(() => !StoreCommunication.IsActive(store), TimeSpan.FromSeconds(60));

                EntityCollection<DownloadEntity> downloads = new EntityCollection<DownloadEntity>();
                DataConnection2.Default.FetchEntityCollection(downloads, new RelationPredicateBucket(DownloadFields.StoreID == store.StoreID));
                Assert.Equal(((int) DownloadStatus.Succeeded, ""), (downloads.Single().Result, downloads.Single().ErrorMessage ?? ""));
                Assert.Equal(new[] { "/download/orders-1.txt.remove" }, server.Files.Keys.Where(k => k.StartsWith("/download/")));
            }
        }

        // Job: an Amazon store is added through the add-store wizard (Amazon chosen on its first page, then its account
        // page, region and days of orders to download, and its FBA page), and its download asks the hub's order-source API
        // for the store's orders: the hub call first asks the licence server for the warehouse token, whose stand-in
        // refuses, so the download ends there, failed, with nothing saved
        [Fact]
        public void AmazonStoreAddedThroughTheWizardDownloadsFromTheHubAndStopsAtTheWarehouseToken()
        {
            using (StoreSetupLauncher wizard = new StoreSetupLauncher())
            {
                wizard.Show();
                ListBox platforms = wizard.CurrentPage.Controls.OfType<ListBox>().Single();
                platforms.SelectedItem = platforms.Items.Cast<StoreRateResolver>().Single(t => t.TypeCode == StoreTypeCode.Amazon);
                wizard.MoveNext();
                wizard.CurrentPage.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<TextBox>()).Single().Text = "20";
                wizard.MoveNext();
                wizard.Pages.Add(new WizardPage { Title = "Done" });
                wizard.CurrentPage.Controls.OfType<CheckBox>().Single().Checked = false;
                wizard.MoveNext();

                AmazonStoreEntity store = (AmazonStoreEntity) wizard.StoreBeingConfigured;
                Assert.Equal((20, false), (store.InitialDownloadDays, store.ExcludeFBA));
                store.StoreName = "sj-" + Guid.NewGuid().ToString("N");
                store.OrderSourceID = "/os-" + Guid.NewGuid().ToString("N");
                StoreSetupLauncher.AddStore(store);
                DownloadEntity download = Download.StoreDownloadTests.Download(store);

                Assert.Equal((int) DownloadStatus.Failed, download.Result);
                Assert.Contains(EnumDescriptions.GetDescription(StoreTypeCode.Amazon), download.ErrorMessage);
                Assert.Empty(Download.StoreDownloadTests.Orders(store));
            }
        }
    }
}
