/*
 * Runs a generic-file store's download from an FTP folder end to end, then checks the store's
 * source page. The constructor logs a user on and installs a container built with the PlatformInfo
 * assembly, keeping the container that was there before. Dispose puts that container back and
 * resets the user session. The download test saves an FTP account for an in-process FTP server,
 * registers the store, starts the download and waits for it to end. It then reads the store's
 * download record and the server's files. The page test loads FTP settings into FileSourceControl
 * and checks that saving writes them back.
 */
using System;
using System.Linq;
using System.Threading;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.FileTransfer;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using Selteza.Shared;
using RenvaTia.Tests.Download;
using RenvaTia.Users;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Stubs.BuyDotComFtp;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A generic-file store whose files come from a folder of its FTP account (FileSource2.Ftp2, FtpSourceDefinition),
    /// downloaded as the program runs a download, against the FTP stand-in.</summary>
    public class GenericFileFtpDownloadTests : IDisposable
    {
        /// <summary>
        /// This runs when the instance is created, before the constructor body replaces the
        /// container, so Dispose can restore the earlier one.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public GenericFileFtpDownloadTests()
        {
            StoreDownloadTests.LogOn("ftp-");
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        // Job: the download reads the file waiting in the store's FTP folder; an unreadable one is moved to the error folder
        // and the download ends
        [Fact]
        public void DownloadReadsTheFtpFolderAndSetsAsideAnUnreadableFile()
        {
            using (BuyDotComFtpStandIn server = new BuyDotComFtpStandIn("seller", ""))
            {
                // The unclosed quote before 5,1 is what makes this CSV unreadable and drives the
                // error path.
                server.Files["/orders/orders.csv"] = "Number,Item\r\n\"5,1\r\n";
                server.Files["/orders/notes.txt"] = "-"; // the stand-in holds a folder only while a file is in it
                FtpAccountEntity account = Filled(new FtpAccountEntity
                {
                    Host = "127.0.0.1", Port = new Uri(server.Url).Port, Username = "seller", Password = "",
                    SecurityType = (int) ConnectionProtocol.Unencrypted, Passive = true, InternalOwnerID = null
                });
                // ErrorAction Remote together with ErrorMoveFolder /failed sends a failed file to
                // /failed on the server instead of stopping the download.
                GenericFileStoreEntity store = Filled(new GenericFileStoreEntity
                {
                    StoreName = "ftp-" + Guid.NewGuid().ToString("N"), SetupComplete = true, Enabled = true,
                    TypeCode = (int) StoreTypeCode.GenericFile, FileFormat = (int) FileFormat.Default, FileSource = (int) FileSource2.Ftp2,
                    FtpFolder = "/orders", NamePatternMatch = "*.csv", NamePatternSkip = "", FlatImportMap = "",
                    SuccessAction = (int) FileFieldSource.Automatic, ErrorAction = (int) FileSourceKind.Remote, ErrorMoveFolder = "/failed"
                });
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(account, true);
                }

                // The account's ID exists only after the save, so it is copied onto the store
                // afterwards and before the store is added.
                store.FtpAccountID = account.FtpAccountID;
                StoreSetupLauncher.AddStore(store);
                // Initialize runs after the account is saved, so the repository is set up with it
                // before the download starts.
                FtpAccountRepository.Initialize();
                StoreCommunication.DownloadOrders(new[] { store }, ActionInitiator.UserInitiated);
                // SpinUntil polls IsActive until this store's download ends and gives up after 60
                // seconds. Its result is not checked, so the assertions run either way.
                SpinWait.SpinUntil(() => !StoreCommunication.IsActive(store), TimeSpan.FromSeconds(60));

                EntityCollection<DownloadEntity> downloads = new EntityCollection<DownloadEntity>();
                DataConnection2.Default.FetchEntityCollection(downloads, new RelationPredicateBucket(DownloadFields.StoreID == store.StoreID));
                // Setting the unreadable file aside does not fail the download: its result is
                // Succeeded, with no error message.
                Assert.Equal(((int) DownloadStatus.Succeeded, null), (downloads.Single().Result, downloads.Single().ErrorMessage));
                Assert.False(server.Files.ContainsKey("/orders/orders.csv"));
                // The failed file lands in /failed under its base name followed by an underscore
                // and more text.
                Assert.Single(server.Files.Keys.Where(x => x.StartsWith("/failed/orders_")));
            }
        }

        // The store's source page (FileSourceControl) shows the FTP source's settings and saves them back to the store
        [Fact]
        public void SourcePageSavesTheFtpFolderPatternsAndErrorFolder()
        {
            // The account is saved so it has an ID for the store to point at once
            // FtpAccountRepository is initialized.
            FtpAccountEntity account = Filled(new FtpAccountEntity { Host = "127.0.0.1", Username = "seller", Password = "", InternalOwnerID = null });
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(account, true);
            }

            FtpAccountRepository.Initialize();
            GenericFileStoreEntity store = new GenericFileStoreEntity
            {
                FileSource = (int) FileSource2.Ftp2, FtpAccountID = account.FtpAccountID, FtpFolder = "/orders", NamePatternMatch = "*.csv",
                SuccessAction = (int) FileFieldSource.Automatic, ErrorAction = (int) FileSourceKind.Remote, SuccessMoveFolder = "", ErrorMoveFolder = "/failed"
            };

            using (FileSourceControl control = new FileSourceControl())
            {
                control.LoadFileSource(store, false);
                // The store's FTP fields are cleared after loading, so the values checked below
                // can only come from what the control loaded and then saved back.
                store.FtpFolder = store.NamePatternMatch = store.ErrorMoveFolder = null;
                Assert.True(control.SaveToStore(store));
            }

            // The skip pattern was never set, and it saves back as null.
            Assert.Equal(((int) FileSource2.Ftp2, "/orders", "*.csv", null), (store.FileSource, store.FtpFolder, store.NamePatternMatch, store.NamePatternSkip));
            Assert.Equal(((int) FileSourceKind.Remote, "/failed"), (store.ErrorAction, store.ErrorMoveFolder));
        }
    }
}
