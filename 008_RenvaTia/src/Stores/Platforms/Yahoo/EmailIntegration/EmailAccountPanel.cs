using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration
{
    /// <summary>
    /// Shows the mailbox a Yahoo! store downloads its orders from: its e-mail account's address, server and user name
    /// </summary>
    public class EmailAccountPanel : UserControl
    {
        readonly Label account = new Label { Dock = DockStyle.Fill };

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAccountPanel()
        {
            Controls.Add(account);
        }

        /// <summary>
        /// Show the store's mailbox
        /// </summary>
        public void LoadFromStore(YahooStoreEntity store)
        {
            EmailAccountEntity mailbox = store.YahooEmailAccount ?? EmailAccountManager.GetEmailAccount(store.YahooEmailAccountID);

            account.Text = mailbox == null ? string.Empty :
                string.Join("\n", mailbox.EmailAddress, mailbox.IncomingServer + ":" + mailbox.IncomingPort, mailbox.IncomingUsername);
        }
    }
}
