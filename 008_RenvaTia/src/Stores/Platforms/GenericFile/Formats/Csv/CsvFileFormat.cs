using System;
using System.Linq;
using System.Text;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using log4net;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Import.Spreadsheet.Types.Csv;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Warehouse.Orders;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Csv
{
    /// <summary>
    /// Class for handling the loading of spreadsheet formatted source files
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public partial class CsvFileFormat : FileFormatBase, ICsvFormat, IStoreDownloadWorker
    {
        /// <summary>
        /// Static constructor
        /// </summary>
        static CsvFileFormat()
        {
            Log = LogManager.GetLogger(typeof(CsvFileFormat));
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public CsvFileFormat(GenericFileStoreEntity store,
                                     Func<StoreEntity, GenericFileStoreType> createGenericFileStoreType,
                                     SettingsProvider sqlAdapterFactory,
                                     ConnectionManager2 sqlSession,
                                     OrderManager orderFactory,
                                     LicenseService licenseService)
            : base(store, createGenericFileStoreType, sqlAdapterFactory, sqlSession, orderFactory, licenseService)
        {

        }

        /// <summary>
        /// Loads a spreadsheet document from a file
        /// </summary>
        protected override void InitializeImporter()
        {
            try
            {
                Importer = new CsvSpreadsheetReader(new OrderSchemaBase(), GetGenericFileStore().FlatImportMap);
            }
            catch (GenericSpreadsheetException ex)
            {
                throw new GenericFileStoreException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates a parser for handling a spreadsheet formatted file containing orders to be downloaded
        /// </summary>
        protected override SpreadsheetValueReader CreateReader(GenericFileSource downloadSource)
        {
            // Detect the encoding of the source file.  If it can't be detected, UTF-8 is assumed.
            Encoding encoding = CsvEncodingResolver.GetEncoding(Importer.Configuration.GetSourceColumns());

            return new CsvSpreadsheetSource((CsvSpreadsheetReader) Importer, downloadSource.ReadTextWithEncoding(encoding ?? Encoding.UTF8, encoding == null));
        }
    }
}
