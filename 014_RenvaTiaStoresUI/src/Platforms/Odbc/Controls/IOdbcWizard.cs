using RenvaTia.Stores.Management;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// The wizard that edits an ODBC store's import and upload settings; its pages read the store it edits
    /// </summary>
    public interface IOdbcWizard : IStoreSetupWizard
    {
    }
}
