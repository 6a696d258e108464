using RenvaTia.Stores.Platforms.Newegg.Net.CredentialValidation;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Cancellation;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.ItemRemoval;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Shipping;
using RenvaTia.Stores.Platforms.Newegg.Net.ReportStatus;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Download;

namespace RenvaTia.Stores.Platforms.Newegg.Net
{
    /// <summary>
    /// Interface for creating the Newegg clients
    /// </summary>
    public interface NeweggFactoryBase
    {
        /// <summary>
        /// Create an order downloader
        /// </summary>
        OrderDownloader CreateOrderDownloader(NeweggStore store);

        /// <summary>
        /// Create a credential validator
        /// </summary>
        CredentialValidator CreateCredentialValidator();

        /// <summary>
        /// Create a status reporter
        /// </summary>
        ReportStatusUploader CreateStatusReporter(NeweggStore store);

        /// <summary>
        /// Create a cancellation client
        /// </summary>
        OrderCancellationProcessor CreateCancellationClient(NeweggStore store);

        /// <summary>
        /// Create a shipping client
        /// </summary>
        ShipmentUploader CreateShippingClient(NeweggStore store);

        /// <summary>
        /// Create an item removal client
        /// </summary>
        ItemRemover CreateItemRemovalClient(NeweggStore store);
    }
}
