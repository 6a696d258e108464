using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Xml.XPath;
using System.Xml.Xsl;
using log4net;
using RenvaTia.Data.Model.EntityClasses;

/// <summary>
/// XmlDownloader for base GenericFile
/// </summary>
[StoreFeature(ProviderKind.GenericFile)]
public class XsltFileImporter : GenericFileStoreTypeBase, IXsltFileImporter, IGenericFileStoreDownloader
{
    static readonly ILog log = LogManager.GetLogger(typeof(XsltFileImporter));
    private XslCompiledTransform compiledXslTransform;

    /// <summary>
    /// Constructor
    /// </summary>
    public XsltFileImporter(GenericFileStoreEntity store, Func<StoreEntity, GenericFileStoreType> storeTypeFactory,
        IStoreContext storeContext, IStoreServices storeServices, IWarehouseUploader warehouseUploader, IEditionService editionService)
        : base(store, storeTypeFactory, storeContext, storeServices, warehouseUploader, editionService)
    { }

    /// <summary>
    /// Compile the XSLT that is applied to every document before importing it
    /// </summary>
    protected override void OnDownloadStarting()
    {
        compiledXslTransform = XsltDocumentConverter.Create(GenericFileStore.XmlXsltContent);
    }

    /// <summary>
    /// Import the orders of the given file, returning false if cancelled
    /// </summary>
    protected override async Task<bool> ProcessFileAsync(GenericFileInstance file)
    {
        string xmlData = await file.ReadAllTextAsync().ConfigureAwait(false);
        XPathNavigator navigator = XsltDocumentConverter.Transform(xmlData, compiledXslTransform).CreateNavigator();
        XPathNodeIterator orderIterator = navigator.Select("//Order");

        while (orderIterator.MoveNext())
        {
            Progress.Detail = string.Format("Importing order {0}...", QuantitySaved + 1);
            XPathNavigator xpath = orderIterator.Current.Clone();
            await ImportXmlOrderAsync(xpath).ConfigureAwait(false);

            if (Progress.IsCancelRequested)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Process the given XPath navigator as an order
    /// </summary>
    private async Task ImportXmlOrderAsync(XPathNavigator xpath)
    {
        ServiceResult<OrderEntity> getOrderResult = await GetOrderFromXml(xpath).ConfigureAwait(false);

        if (getOrderResult.Failure)
        {
            log.InfoFormat("Skipping downloading order, reason: {0}", getOrderResult.FailureDescription);
            return;
        }

        OrderEntity orderEntity = getOrderResult.Value;

        GenericXmlOrderLoader.LoadOrder(orderEntity, this, null, xpath);

        // Retry the order if there's a deadlock
        await new SqlAdapterRetry<SqlException>(5, -5, "XsltFileImporter.ImportXmlOrderAsync")
            .ExecuteWithRetryAsync(() => QueueOrder(orderEntity)).ConfigureAwait(false);
    }

    /// <summary>
    /// Get the order described by the given XPath navigator
    /// </summary>
    private Task<ServiceResult<OrderEntity>> GetOrderFromXml(XPathNavigator xpath)
    {
        string number = XmlUtility.GetNodeValue(xpath, "Number", string.Empty);
        string numberPostfix = XmlUtility.GetNodeValue(xpath, "NumberPostfix", "");
        string storeUserName = XmlUtility.GetNodeValue(xpath, "StoreUserName", "");

        IOrderIdentifier orderIdentifier = GenericStoreType.CreateNamedIdentifier(number, numberPostfix, storeUserName);

        return GetOrder(orderIdentifier);
    }
}
