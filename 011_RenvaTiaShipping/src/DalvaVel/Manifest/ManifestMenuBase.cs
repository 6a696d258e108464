using System.Collections.Generic;
using System.Threading.Tasks;
using Divelements.SandRibbon;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Shipping.Carriers;

namespace RenvaTia.Shipping.DalvaVel.Manifest
{
    /// <summary>
    /// The manifest menus of the carriers that manifest through DalvaVel (ManifestMenuController)
    /// </summary>
    public interface ManifestMenuBase
    {
        /// <summary>
        /// Set up the menu item that creates a manifest for the carrier's accounts
        /// </summary>
        void ConfigureCarrierMenuItem(MenuItem menuItem, CarrierShipmentType accountManager);

        /// <summary>
        /// Fill the menu of the carrier's manifests to print again
        /// </summary>
        void PopulateCarrierMenu(Menu menu, CarrierShipmentType accountManager);

        /// <summary>
        /// Create the manifests of the account; the IDs of the saved manifests
        /// </summary>
        Task<List<long>> CreateManifestsAsync(ICarrierAccount carrierAccount, ILockHandle progressItem, List<string> infoMessages, List<string> errorMessages);

        /// <summary>
        /// Print the saved manifest
        /// </summary>
        void PrintManifest(long manifestEntityId);
    }
}
