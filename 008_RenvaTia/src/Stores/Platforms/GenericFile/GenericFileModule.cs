using System;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Csv;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Excel;

namespace RenvaTia.Stores.Platforms.GenericFile
{
    /// <summary>
    /// Registers the downloader of generic file stores: the one of the store's file format
    /// </summary>
    public class GenericFileModule : Autofac.Module
    {
        /// <summary>
        /// Register the downloader under the store type
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            builder.Register((c, p) => CreateDownloader(c, (GenericFileStoreEntity) p.TypedAs<StoreEntity>()))
                .Keyed<IStoreDownloadWorker>(StoreTypeCode.GenericFile);
        }

        /// <summary>
        /// Create the downloader of the store's file format
        /// </summary>
        private static IStoreDownloadWorker CreateDownloader(IComponentContext context, GenericFileStoreEntity store)
        {
            TypedParameter parameter = TypedParameter.From(store);

            switch ((FileFormat) store.FileFormat)
            {
                case FileFormat.Default:
                    return (IStoreDownloadWorker) context.Resolve<ICsvFormat>(parameter);

                case FileFormat.FixedWidth:
                    return (IStoreDownloadWorker) context.Resolve<IExcelFormat>(parameter);

                default:
                    throw new InvalidOperationException($"Unhandled file format {store.FileFormat}");
            }
        }
    }
}
