using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;

namespace RenvaTia.Stores.Platforms.Yahoo.EmailIntegration
{
    /// <summary>
    /// The e-mail accounts a store owns (its mailbox for orders), from the program's account list
    /// </summary>
    public class EmailAccountGrid : UserControl
    {
        readonly ListView accounts = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailAccountGrid()
        {
            accounts.Columns.Add("Account", 180);
            accounts.Columns.Add("Incoming server", 160);
            accounts.Columns.Add("User name", 160);
            Controls.Add(accounts);
        }

        /// <summary>
        /// List the accounts of the given store
        /// </summary>
        public void LoadStore(long storeID)
        {
            accounts.Items.Clear();

            foreach (EmailAccountEntity account in EmailAccountManager.EmailAccounts.Where(a => a.InternalOwnerID == storeID))
            {
                accounts.Items.Add(new ListViewItem(new[] { account.AccountName, account.IncomingServer, account.IncomingUsername }) { Tag = account });
            }
        }
    }
}
