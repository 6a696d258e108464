using System;
using System.Collections.Generic;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;

/// <summary>
/// Store type for Generic File Stores
/// </summary>
[StoreType(typeof(StoreTypeBase), StoreTypeCode.GenericFile)]
[StoreFeature(ProviderKind.Self)]
public class GenericFileStoreType : StoreTypeBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    public GenericFileStoreType(StoreEntity store)
        : base(store)
    {
    }

    /// <summary>
    /// Type of store
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.GenericFile;

    /// <summary>
    /// Description of where the files come from
    /// </summary>
    protected override string GetSourceDescription
    {
        get
        {
            GenericFileStoreEntity store = (GenericFileStoreEntity) Store;

            switch ((FileSourceType) store.FileSource)
            {
                case FileSourceType.Disk:
                    return string.Format("{0}|{1}", TrimPath(store.DiskFolder), ConfigurationProvider.GetConfiguration().DatabaseID);

                case FileSourceType.Ftp:
                    return string.Format("{0}|{1}", FtpAccountRepository.GetAccount(store.FtpAccountID.Value).Host, store.FtpFolder);

                case FileSourceType.Email:
                    return EmailAccountRepository.GetAccount(store.EmailAccountID.Value).EmailAddress;

                case FileSourceType.Warehouse:
                    return store.WarehouseStoreID.Value.ToString("D");

                default:
                    throw new InvalidOperationException("Unhandled file source: " + store.FileSource);
            }
        }
    }

    /// <summary>
    /// Keep only the end of a long path
    /// </summary>
    private static string TrimPath(string path)
    {
        int start = path.Length - 111 > 0 ? path.Length - 111 : 0;
        return path.Substring(start);
    }

    /// <summary>
    /// Creates a new StoreEntity of the appropriate type for each StoreType
    /// </summary>
    public override StoreEntity CreateStoreEntity()
    {
        GenericFileStoreEntity store = new GenericFileStoreEntity();
        InitializeStoreDefaults(store);

        store.FileFormat = 0;
        store.FileSource = -1;

        store.DiskFolder = "";

        store.FtpAccountID = null;
        store.FtpFolder = "";

        store.EmailAccountID = null;
        store.EmailIncomingFolder = "";
        store.EmailOnlyUnread = true;
        store.EmailFolderValidityID = 0L;
        store.EmailFolderLastMessageID = 0L;

        store.NamePatternMatch = null;
        store.NamePatternSkip = null;

        store.SuccessAction = 0;
        store.SuccessMoveFolder = "";
        store.ErrorAction = 0;
        store.ErrorMoveFolder = "";

        store.XmlXsltContent = null;
        store.FlatImportMap = "";

        return store;
    }

    /// <summary>
    /// Features that are supported for this store.
    /// </summary>
    public override bool SupportsFeature(StoreFeature feature)
    {
        if (feature == StoreFeature.OrderImport)
        {
            return true;
        }

        return base.SupportsFeature(feature);
    }

    /// <summary>
    /// Just OnlineCustomerID is required
    /// </summary>
    public override IEntityField2[] GetCustomerMatchFields(out bool anyFields)
    {
        anyFields = true;

        IEntityField2[] fields = new EntityField2[] { OrderFields.OnlineCustomerID };
        return fields;
    }

    /// <summary>
    /// Create the identifier used to locate the order
    /// </summary>
    public override IOrderIdentifier CreateOrderIdentifier(IOrderEntity order)
    {
        return new StoreOrderIdentifier(order.OrderNumberComplete);
    }

    /// <summary>
    /// Create an identifier from the parts of an order number
    /// </summary>
    public IOrderIdentifier CreateNamedIdentifier(string prefix, string orderNumber, string postfix)
    {
        return new StoreOrderIdentifier(prefix, orderNumber, postfix);
    }

    /// <summary>
    /// Create the modules of the store
    /// </summary>
    public override List<IStoreModule> CreateStoreModules(ILifetimeScope lifetimeScope)
    {
        return new List<IStoreModule>
        {
            (IStoreModule) lifetimeScope.Resolve<FileImportModule>(),
            new FileDownloadModule(),
            new FileRetryModule(),
            new FileMapModule(),
            new FileCleanupModule(),
            new FileNotificationModule()
        };
    }

    /// <summary>
    /// Create the downloader for the configured file format
    /// </summary>
    public override DownloadStrategy CreateDownloader()
    {
        GenericFileStoreEntity store = (GenericFileStoreEntity) Store;

        switch ((GenericFileFormat) store.FileFormat)
        {
            case GenericFileFormat.Delimited:
                return new DelimitedFileFormat();

            case GenericFileFormat.Excel:
                return new ExcelFileFormat();

            case GenericFileFormat.Xml:
                return new XmlFileFormat();

            default:
                throw new InvalidOperationException("Unhandled file format: " + store.FileFormat);
        }
    }

    /// <summary>
    /// Delete the email and ftp accounts of the store
    /// </summary>
    public override void DeleteStoreAccounts(DataAccessAdapter adapter)
    {
        base.DeleteStoreAccounts(adapter);

        GenericFileStoreEntity store = (GenericFileStoreEntity) Store;

        if (store.EmailAccountID.HasValue)
        {
            adapter.DeleteEntity(new EmailAccountEntity(store.EmailAccountID.Value));
        }

        if (store.FtpAccountID.HasValue)
        {
            adapter.DeleteEntity(new FtpAccountEntity(store.FtpAccountID.Value));
        }
    }

    /// <summary>
    /// Automatic download is not supported
    /// </summary>
    public override bool SupportsAutoDownload()
    {
        return false;
    }

    /// <summary>
    /// Every store is accepted.
    /// </summary>
    public override bool AcceptsStore(IStoreEntity store)
    {
        return true;
    }
}
