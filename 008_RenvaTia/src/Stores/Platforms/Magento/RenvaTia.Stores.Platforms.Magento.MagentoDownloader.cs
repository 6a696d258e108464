using System;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.Magento.Enums;
using System.Xml.XPath;
using RenvaTia.Stores.Communication;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Downloader for custom Generic Magento module
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class MagentoDownloader : GenericModuleStoreType, IMagentoStoreType, IStoreDownloadWorker
    {
        public MagentoDownloader(StoreEntity store, ShipmentLoaderService shipmentLoaderService, SettingsProvider settingsProvider,
            ConnectionManager2 connectionManager)
            : base(store, shipmentLoaderService, settingsProvider, connectionManager)
        {
        }

        /// <summary>
        /// Generates the appropriate telemetry data for the telemetered work performed
        /// </summary>
        protected override Task AddStoreMetrics(DownloadMetrics totalizer)
        {
            MagentoStoreEntity store = (MagentoStoreEntity)Store;
            totalizer.AddProperty("Magento.Version", ((MagentoVersion) store.MagentoVersion).ToString());

            return base.AddStoreMetrics(totalizer);
        }

        /// <summary>
        /// Reads the order number with its prefix and postfix from the order element.
        /// </summary>
        protected override ContentSource ParseOrderElement(XPathNavigator orderElement)
        {
            long orderNumber;

            try
            {
                orderNumber = XPathReader.Evaluate(orderElement, "number", 0L, false);
            }
            catch (FormatException)
            {
                // OrderNumber needs to be an int, so embed the actual value they use in the error message

                string increment = XPathReader.Evaluate(orderElement, "number", string.Empty);
                throw new GenericStoreException("Magento order number '" + increment + "' is not an integer.");
            }

            string postfix = XPathReader.Evaluate(orderElement, "postfix", "");
            if (string.IsNullOrEmpty(postfix))
            {
                postfix = XPathReader.Evaluate(orderElement, "prefix", "");
            }

            if (postfix.Length > 0) { postfix = "-" + postfix; }

            string prefix = XPathReader.Evaluate(orderElement, "prefix", "");
            return new MagentoOrderNumberDecorator(orderNumber, prefix, postfix);
        }

        /// <summary>
        /// Reads the Magento order id from the order element
        /// </summary>
        public override void ReadMagentoOrderId(OrderEntity order, XPathNavigator orderElement)
        {
            MagentoOrderEntity magentoOrder = order as MagentoOrderEntity;
            if (magentoOrder != null)
            {
                magentoOrder.MagentoOrderID =
                    XPathReader.Evaluate(orderElement, "order_id", order.OrderNumber, false);
            }
        }
    }
}
