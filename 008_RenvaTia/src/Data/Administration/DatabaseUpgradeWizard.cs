using System.Data.SqlClient;
using System.Windows.Forms;
using Selteza.Shared.Data;
using Selteza.Shared.UI;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Upgrades the database the program is connected to once the user agrees (the main window runs it when the database's schema is older than the program's)
    /// </summary>
    public static class DatabaseUpgradeWizard
    {
        /// <summary>
        /// Ask the user, then upgrade the database. True if it was upgraded.
        /// </summary>
        public static bool Run(IWin32Window owner)
        {
            if (MessageHelper.ShowQuestion(owner, "The RenvaTia database must be upgraded before it can be used with this version of RenvaTia. Upgrade it now?") != DialogResult.OK)
            {
                return false;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DatabaseMaintenance.UpgradeDatabase();
                return true;
            }
            catch (SqlException ex)
            {
                MessageHelper.ShowError(owner, "The database could not be upgraded:\n\n" + ex.Message);
            }
            catch (SqlScriptException ex)
            {
                MessageHelper.ShowError(owner, "The database could not be upgraded:\n\n" + ex.Message);
            }

            return false;
        }
    }
}
