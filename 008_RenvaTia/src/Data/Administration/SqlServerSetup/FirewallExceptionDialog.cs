using System;
using System.Windows.Forms;
using Selteza.Shared.UI;
using Selteza.Shared.Win32;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Form for handling firewall errors
    /// </summary>
    public partial class FirewallExceptionDialog : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FirewallExceptionDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The user has indicated they would like to attempt to fix the firewall automatically
        /// </summary>
        private void OnFixFirewall(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                SqlServerConfigurator.ConfigureSqlServer();

                MessageHelper.ShowInformation(this, "The firewall has been configured, please retry.");

                UseWaitCursor = false;

                Close();
            }
            catch (WindowsFirewallException ex)
            {
                UseWaitCursor = false;
                MessageHelper.ShowError(this, ex.Message);
            }
        }
    }
}
