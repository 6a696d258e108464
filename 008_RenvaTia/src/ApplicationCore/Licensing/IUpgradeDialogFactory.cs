using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Licensing.LicenseEnforcement;
using RenvaTia.Editions;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Factory for the dialog shown when a feature is restricted
    /// </summary>
    public interface IUpgradeDialogFactory
    {
        /// <summary>
        /// Creates the dialog for the given feature and enforcement kind
        /// </summary>
        IDialog CreateUpgradeDialog(IWin32Window owner, EditionFeature feature, LicenseEnforcementKind enforcementKind);
    }
}
