/*
 * Checks FileSourceControl, the store's file-source settings, for a store whose source reads email
 * attachments. Loading a store and saving it straight back keeps its folder, folder markers,
 * patterns and actions. Renaming the folder resets EmailFolderValidityID and
 * EmailFolderLastMessageID to zero. An IMAP account is saved first and deleted in finally, and
 * EmailAccountManager.CheckForChangesNeeded runs before the control loads the store. Finally, the
 * store's FileSource2.Sftp value must map to an EmailAttachmentSource through FileSourceProviders.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Stores.Platforms.GenericFile.Sources.Email;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A generic-file store taking its files from the attachments of an email account, set up as the store's file source (FileSourceControl).</summary>
    public class GenericFileEmailSourceTests
    {
        [Fact]
        public void EmailSourceSettingsSaveTheFolderAndStartItOverWhenTheFolderChanges()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The random suffix keeps the account name unique between runs.
            EmailAccountEntity account = Filled(new EmailAccountEntity { AccountName = "files-" + Guid.NewGuid().ToString("N").Substring(0, 20), EmailAddress = "orders@example.com", IncomingServerType = (int) AccountKind.IMAP });
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.SaveEntity(account, true);
            }

            try
            {
                EmailAccountManager.CheckForChangesNeeded();
                GenericFileStoreEntity store = new GenericFileStoreEntity
                {
                    FileSource = (int) FileSource2.Sftp, EmailAccountID = account.EmailAccountID, EmailIncomingFolder = "Orders",
                    EmailOnlyUnread = true, EmailFolderValidityID = 5, EmailFolderLastMessageID = 9, NamePatternMatch = "*.csv",
                    SuccessAction = (int) FileFieldSource.Automatic, ErrorAction = (int) FileSourceKind.Local, SuccessMoveFolder = "", ErrorMoveFolder = ""
                };

                using (FileSourceControl control = new FileSourceControl())
                {
                    control.LoadFileSource(store, false);
                    // Saving right after loading must leave every field as it was, including a
                    // skip pattern that stays null instead of becoming empty.
                    Assert.True(control.SaveToStore(store));
                    Assert.Equal((int) FileSource2.Sftp, store.FileSource);
                    Assert.Equal(5, store.EmailFolderValidityID);
                    Assert.Equal("*.csv", store.NamePatternMatch);
                    Assert.Null(store.NamePatternSkip);
                    Assert.Equal((int) FileFieldSource.Automatic, store.SuccessAction);

                    // The folder box is found by its text, Orders, among all nested controls.
                    // Changing it to Archive is the folder change that must reset the markers.
                    Descendants(control).OfType<TextBox>().Single(x => x.Text == "Orders").Text = "Archive";
                    Assert.True(control.SaveToStore(store));
                }

                Assert.Equal("Archive", store.EmailIncomingFolder);
                // Validity 5 and last message 9 are both back to 0, so the renamed folder is read
                // from its start.
                Assert.Equal(0, store.EmailFolderValidityID);
                Assert.Equal(0, store.EmailFolderLastMessageID);
                // The provider for FileSource2.Sftp builds an EmailAttachmentSource from this
                // store.
                Assert.IsType<EmailAttachmentSource>(FileSourceProviders.Create(FileSource2.Sftp).CreateSource(store));
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.DeleteEntity(account);
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each child before that child's own
        /// children, so controls inside panels are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
    }
}
