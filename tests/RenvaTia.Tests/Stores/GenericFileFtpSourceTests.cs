/*
 * Checks FtpSource, which takes a generic-file store's files from a folder of its FTP account on
 * an in-process FTP server. WithAccount saves an account for that server and sets up the computer
 * identity and the user session. It then runs the test with the server and the account ID, and
 * deletes the account in finally. GetSource picks a file that matches and is not skipped, and
 * ProcessSource moves it away after import. HandleSourceError either rethrows or moves the file,
 * depending on the store's ErrorAction.
 */
using System;
using System.Linq;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.FileTransfer;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Stores.Platforms.GenericFile.Sources.FTP;
using RenvaTia.Users;
using Stubs.BuyDotComFtp;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A generic-file store reading its order files from a folder of its FTP account (FtpSource), against the FTP stand-in.</summary>
    public class GenericFileFtpSourceTests
    {
        [Fact]
        public void TakesTheFirstMatchingFileNotSkippedAndMovesItAwayOnceImported() => WithAccount((server, accountID) =>
        {
            // a.csv is chosen over b.csv even though b was added first. skip-0.csv is excluded by
            // the skip pattern, and notes.txt by the match pattern.
            server.Files["/orders/b.csv"] = "2";
            server.Files["/orders/a.csv"] = "1";
            server.Files["/orders/skip-0.csv"] = "0";
            server.Files["/orders/notes.txt"] = "-";
            GenericFileStoreEntity store = new GenericFileStoreEntity
            {
                FtpAccountID = accountID, FtpFolder = "/orders", NamePatternMatch = "*.csv", NamePatternSkip = "skip*",
                SuccessAction = (int) FileFieldSource.Manual, SuccessMoveFolder = "/done"
            };

            using (FtpSource source = new FtpSource(store))
            {
                GenericFileSource file = source.GetSource();
                Assert.Equal("a.csv", file.Name);
                Assert.Equal("1", file.ReadText());

                // With SuccessAction Manual and SuccessMoveFolder /done, the file moves to /done
                // under its base name, an underscore and more text, keeping .csv.
                source.ProcessSource(file);
                Assert.False(server.Files.ContainsKey("/orders/a.csv"));
                Assert.Single(server.Files.Keys.Where(x => x.StartsWith("/done/a_") && x.EndsWith(".csv")));
                // Once a.csv is gone, b.csv is the next match.
                Assert.Equal("b.csv", source.GetSource().Name);
            }
        });

        // A file that failed to import stops the download, or is moved to the error folder when the store says so
        [Fact]
        public void AFailedFileStopsTheDownloadOrIsMovedToTheErrorFolder() => WithAccount((server, accountID) =>
        {
            server.Files["/orders/a.csv"] = "1";
            server.Files["/orders/notes.txt"] = "-";
            GenericFileStoreEntity store = new GenericFileStoreEntity
            {
                FtpAccountID = accountID, FtpFolder = "/orders", NamePatternMatch = "*.csv", ErrorAction = (int) FileSourceKind.Local, ErrorMoveFolder = "/failed"
            };

            using (FtpSource source = new FtpSource(store))
            {
                GenericFileSource file = source.GetSource();
                // With ErrorAction Local, HandleSourceError rethrows the import error and leaves
                // the file where it was.
                Assert.Throws<GenericFileStoreException>(() => source.HandleSourceError(file, new GenericFileStoreException("bad file")));
                Assert.True(server.Files.ContainsKey("/orders/a.csv"));

                // The action is read from the store at each call, so changing the same store
                // object changes what the same source does.
                store.ErrorAction = (int) FileSourceKind.Remote;
                source.HandleSourceError(file, new GenericFileStoreException("bad file"));
                Assert.Single(server.Files.Keys.Where(x => x.StartsWith("/failed/a_")));
                // After the move no file in /orders matches *.csv, so GetSource returns null.
                Assert.Null(source.GetSource());
            }
        });

        /// <summary>
        /// The test body comes in as a callback, so every test gets the same account setup and the
        /// same cleanup around it.
        /// </summary>
        static void WithAccount(Action<BuyDotComFtpStandIn, long> test)
        {
            DataConnection2.GetDefault().CreateSchema();
            // no password: PasswordEncryptor cannot encrypt one in this build (its master key is not shipped)
            using (BuyDotComFtpStandIn server = new BuyDotComFtpStandIn("seller", ""))
            {
                FtpAccountEntity account = Filled(new FtpAccountEntity
                {
                    Host = "127.0.0.1", Port = new Uri(server.Url).Port, Username = "seller", Password = "",
                    SecurityType = (int) ConnectionProtocol.Unencrypted, Passive = true, InternalOwnerID = null
                });
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(account, true);
                }

                try
                {
                    // the program's start of a database session: this computer, then the caches (the FTP accounts')
                    InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
                    UserSession2.InitializeForCurrentDatabase();
                    // The account's ID is known only after the save, and it is the ID the test's
                    // store points at.
                    test(server, account.FtpAccountID);
                }
                finally
                {
                    // The account is deleted even when the test throws, and the outer using then
                    // disposes the server.
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.DeleteEntity(account);
                    }
                }
            }
        }
    }
}
