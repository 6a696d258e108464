/*
 * Imports orders from generic XML files for one store. The store's XSLT is compiled when a
 * download starts. Each file's text is then loaded through that transform, and each matching order
 * node is cloned and imported in turn. For each node, an order is found or created from three
 * identifier values. Nodes without a usable order are logged and skipped. The rest are filled from
 * the node and committed, with retries on SqlException. The transform field is written only in
 * OnDownloadStarting, so that hook must run before ImportFromSourceAsync reads it.
 */
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using System;
using System.Threading.Tasks;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Data.SqlClient;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import.Xml;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Warehouse.Orders;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Xml
{
    /// <summary>
    /// Downloader for generic XML files. Each file is transformed with the store's XSLT and its order nodes are imported.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class XmlOrderImporter : GenericFileDownloader, IXmlStoreType, IStoreDownloadWorker
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(XmlOrderImporter));

        /// <summary>
        /// Compiled store XSLT, set by OnDownloadStarting and shared by every file imported
        /// afterward in the same download.
        /// </summary>
        private XslCompiledTransform xml;

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public XmlOrderImporter(GenericFileStoreEntity store,
            Func<StoreEntity, GenericFileStoreType> getFileType,
            SettingsProvider settingsProvider,
            ConnectionManager2 connectionManager,
            OrderManager orderManager,
            LicenseService licenseService) : base(store, getFileType, settingsProvider, connectionManager, orderManager, licenseService)
        {

        }

        /// <summary>
        /// Compiles the store's xslt string into the transform
        /// </summary>
        protected override void OnDownloadStarting()
        {
            // Compiled anew at each download start, so edits to the store's XSLT apply from the
            // next download on.
            xml = XmlDocumentLoader.CompileTransform(GetGenericFileStore().XmlXsltContent);
        }

        /// <summary>
        /// Import the orders contained in the given file
        /// </summary>
        protected override async Task<bool> ImportFromSourceAsync(GenericFileSource file)
        {
            XPathNavigator xpath = XmlDocumentLoader.LoadXmlDocument(await file.ReadTextAsync().ConfigureAwait(false), xml).CreateNavigator();
            // The path starts at the document root of the transformed output and names the element
            // used for the order identifier.
            XPathNodeIterator xpaths = xpath.Select("/" + ElementOutlineGenerator.GetElementName(new GenericFileXmlOrderIdentifier()));

            while (xpaths.MoveNext())
            {
                // The count shown is one past the new orders so far, so after 3 new orders the
                // detail reads "Importing order 4...".
                GetProgress().SetDetail(string.Format("Importing order {0}...", GetNewOrderCount() + 1));

                // A clone lets the loader move its own navigator without disturbing the iterator's
                // position for the next MoveNext.
                XPathNavigator xpathForCurrentOrder = xpaths.Current.Clone();

                await ImportXpath(xpathForCurrentOrder).ConfigureAwait(false);

                // Cancellation is checked only after an order finishes, so the current order is
                // always committed before stopping.
                if (GetProgress().IsCancelRequested())
                {
                    // False tells the caller the file was not fully imported.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Import the order from an Xpath navigator
        /// </summary>
        private async Task ImportXpath(XPathNavigator xpath)
        {
            Result2<OrderEntity> orderResult = await GetOrderAsync(xpath).ConfigureAwait(false);

            // Skip this one since we were unable to create an order
            if (!orderResult.Success)
            {
                log.InfoFormat("Generic XML/Excel order was not created due to an empty/invalid order number.  Will not create this order{0}", orderResult.Message);
                return;
            }

            OrderEntity order = orderResult.Value;

            XmlOrderLoader.Load(order, this, null, xpath);

            // Import new/modified orders
            await new RetryHandler<SqlException>(5, -5, "Import order from Xml")
                .ExecuteWithRetryAsync(() => CommitOrderAsync(order))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Find or create the order identified by the given Xpath navigator
        /// </summary>
        private Task<Result2<OrderEntity>> GetOrderAsync(XPathNavigator xpath)
        {
            // A missing element yields an empty order number, which GetOrderAsync's caller treats
            // as a failed result and skips.
            string orderNumber = XPathReader.Evaluate(xpath, GenericFileXmlOrderIdentifier.ElementName, String.Empty);
            string prefix = XPathReader.Evaluate(xpath, GenericFileXmlOrderIdentifier.CodeElementName, "");
            string postfix = XPathReader.Evaluate(xpath, GenericFileXmlOrderIdentifier.StatusCodeElementName, "");

            // The cast requires the store type to be a GenericFileStoreType.
            ContentSource identifier = ((GenericFileStoreType) StoreType).CreateCustomIdentifier(orderNumber, prefix, postfix);

            return LoadOrderAsync(identifier);
        }
    }
}
