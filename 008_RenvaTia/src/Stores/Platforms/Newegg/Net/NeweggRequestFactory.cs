using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Platforms.Newegg.Net.CredentialValidation;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Cancellation;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Download;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.ItemRemoval;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Shipping;
using RenvaTia.Stores.Platforms.Newegg.Net.ReportStatus;

namespace RenvaTia.Stores.Platforms.Newegg.Net
{
    /// <summary>
    /// Factory for creating Newegg requests
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class NeweggRequestFactory : NeweggFactoryBase
    {
        /// <summary>
        /// Creates a downloader for Newegg orders.
        /// </summary>
        public OrderDownloader CreateDownloader(NeweggStore store) => new NeweggOrderDownloader(store);

        /// <summary>
        /// Creates a class responsible for dealing with validation of new Newegg credentials
        /// </summary>
        public CredentialValidator CreateCredentialValidator() => new NeweggCredentialValidator();

        /// <summary>
        /// Factory method for ReportStatus uploaders
        /// </summary>
        public ReportStatusUploader CreateReportStatusUploader(NeweggStore store) => new NeweggReportStatusUploader(store);

        /// <summary>
        /// Factory method for order cancellation processors
        /// </summary>
        public OrderCancellationProcessor CreateCancellationProcessor(NeweggStore store) => new NeweggOrderCancellationProcessor(store);

        /// <summary>
        /// Factory method for shipment uploaders
        /// </summary>
        public ShipmentUploader CreateShipmentUploader(NeweggStore store) => new NeweggShipmentUploader(store);

        /// <summary>
        /// Factory method for item removers
        /// </summary>
        public ItemRemover CreateItemRemover(NeweggStore store) => new NeweggItemRemover(store);
    }
}
