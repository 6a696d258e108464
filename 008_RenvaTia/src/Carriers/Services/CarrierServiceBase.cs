using System.Windows.Forms;

namespace RenvaTia.Carriers.Services
{
    /// <summary>
    /// A carrier's work that runs once a user has logged on (CarrierStartupService runs each)
    /// </summary>
    public abstract class CarrierServiceBase
    {
        /// <summary>
        /// Bring the carrier's accounts up to date with the hub, showing the progress over the owner
        /// </summary>
        public abstract void ShowHubUpdateDialog(IWin32Window owner);
    }
}
