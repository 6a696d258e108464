/*
 * Parses uploaded Excel workbooks into UPS local rating data, persists that data, and computes
 * shipment rates from the stored tables. The import methods open the workbook and pass this
 * provider to each worksheet importer, which calls back into SaveRateTables, SaveSurcharges,
 * SaveZones and SaveDeliveryAreaSurcharges to stage parsed entities in fields. AssignAccountRates
 * and Reset then persist the staged rate and zone data, so the staging callbacks must run first.
 * RemoveAccountRates loads the stored upload dates and zone file bytes. GetShipmentRates resolves
 * a zone from both postal codes, gathers per-package rates merged by service, filters them by
 * service and applies every surcharge.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Ups.LocalRating.ServiceFilters;
using RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;
using Syncfusion.XlsIO;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// Service for reading local rate data
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class LocalRatingRateProvider : ILocalRatingData
    {
        /// <summary>
        /// Repository used both for persisting uploads and for every rate, zone and postal-code
        /// lookup during rating.
        /// </summary>
        private readonly IRateTableRepository store;
        private readonly IEnumerable<IZoneWorksheetImporter> zoneImporters;
        private readonly IRateTableSaver rateTableSaver;
        private readonly IEnumerable<IRateWorksheetImporter> rateImporters;
        /// <summary>
        /// Staged by SaveRateTables and read by AssignAccountRates; it stays null until an import
        /// has staged rates.
        /// </summary>
        private List<UpsPackageRateEntity> zonePackageRates;
        private List<UpsLetterRateEntity> zoneLetterRates;
        private List<UpsPricePerPoundEntity> zoneUpsPricePerPounds;
        /// <summary>
        /// Staged sequences below are stored as given and enumerated only when AssignAccountRates
        /// or Reset adds them to a new entity.
        /// </summary>
        private IEnumerable<UpsRateSurchargeEntity> zoneSurcharges;
        private IEnumerable<UpsLocalRatingDeliveryAreaSurchargeEntity> daSurcharges;
        private IEnumerable<UpsLocalRatingZoneEntity> zones;
        /// <summary>
        /// Written by ImportRateFile or by RemoveAccountRates from the stored zone file, and saved
        /// by Reset as the zone file content.
        /// </summary>
        private byte[] zoneFileContentBytes;
        private readonly IEnumerable<IUpsServiceFilter> upsServiceFilters;
        private readonly ISurchargeProvider localRatingSurchargeService;
        /// <summary>
        /// Backing fields for EffectiveDate and ExpirationDate; these hold the rate table and zone
        /// file upload dates respectively.
        /// </summary>
        private DateTime? rateTableUploadDate;
        private DateTime? zoneFileUploadDate;

        /// <summary>
        /// Constructor
        /// </summary>
        public LocalRatingRateProvider(IRateTableRepository store,
            IImporterProvider importerProvider,
            IRateTableSaver rateTableSaver,
            IEnumerable<IUpsServiceFilter> serviceFilters,
            ISurchargeProvider localRatingSurchargeService)
        {
            this.localRatingSurchargeService = localRatingSurchargeService;
            this.upsServiceFilters = serviceFilters;
            this.store = store;
            // Importer sequences are fetched once here and reused for every import this instance
            // performs.
            this.zoneImporters = importerProvider.GetZoneImporters();
            rateImporters = importerProvider.GetRateImporters();
            this.rateTableSaver = rateTableSaver;
        }

        /// <summary>
        /// Upload date of the rate table
        /// </summary>
        public DateTime? EffectiveDate { get => rateTableUploadDate; private set => rateTableUploadDate = value; }

        /// <summary>
        /// Upload date of the zone file
        /// </summary>
        public DateTime? ExpirationDate { get => zoneFileUploadDate; private set => zoneFileUploadDate = value; }

        /// <summary>
        /// Read the workbook with the zone worksheet importers
        /// </summary>
        public void ImportZoneFile(Stream rateTable)
        {
            if(rateTable == null)
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Reader_RateTable_Null);
            }

            // The catch filter lets an UpsLocalRatingException raised by an importer propagate
            // unchanged, and wraps any other failure, such as an unreadable workbook, in the
            // invalid-file message.
            try
            {
                using (ExcelEngine engine = new ExcelEngine())
                {
                    IWorkbook workbook = engine.Excel.Workbooks.Open(rateTable);

                    // Every importer sees the whole worksheet collection and chooses its own
                    // sheets; it stages results through the Save callbacks on this instance.
                    foreach (var zoneImporter in zoneImporters)
                    {
                        zoneImporter.ImportZones(workbook.Worksheets, this);
                    }
                }
            }
            catch (Exception ex) when (!(ex is UpsLocalRatingException))
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Reader_RateTable_Invalid, ex);
            }
        }

        /// <summary>
        /// Gets the upload date of the rate sheet and zone file from the DB
        /// </summary>
        public void RemoveAccountRates(UpsAccountEntity account)
        {
            UpsRateTableEntity rateSheet;
            UpsLocalRatingZoneFileEntity zoneFile;

            // Only ORM and SQL errors are translated into the upload-failure exception; any other
            // exception propagates as is.
            try
            {
                rateSheet = store.GetRateTable(account);
                zoneFile = store.GetZoneFile();
            }
            catch (Exception ex) when (ex is ORMException || ex is System.Data.SqlClient.SqlException)
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Reader_Create_Upload_Fail);
            }

            // A missing rate table or zone file leaves the matching date and bytes at their
            // previous values rather than clearing them.
            if (rateSheet != null)
            {
                EffectiveDate = rateSheet.UploadDate;
            }
            if (zoneFile != null)
            {
                ExpirationDate = zoneFile.UploadDate;
                zoneFileContentBytes = zoneFile.FileContent;
            }
        }

        /// <summary>
        /// Saves the rate tables to the DB
        /// </summary>
        public void AssignAccountRates(UpsAccountEntity account)
        {
            // The upload time is stamped in UTC and becomes EffectiveDate only after the store
            // calls succeed.
            var rateTable = new UpsRateTableEntity
            {
                UploadDate = DateTime.UtcNow,
            };

            rateTable.UpsPackageRate.AddRange(zonePackageRates);
            rateTable.UpsLetterRate.AddRange(zoneLetterRates);
            rateTable.UpsPricePerPound.AddRange(zoneUpsPricePerPounds);
            rateTable.UpsRateSurcharge.AddRange(zoneSurcharges);

            // The upload is rejected only when all four collections are empty; for example,
            // surcharges alone with no rates still pass.
            if (!rateTable.UpsPackageRate.Any() &&
                !rateTable.UpsLetterRate.Any() &&
                !rateTable.UpsPricePerPound.Any() &&
                !rateTable.UpsRateSurcharge.Any())
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Reader_Package_Letter_Invalid);
            }

            // The cache is cleared after linking, so later rate lookups see the new table instead
            // of cached rows.
            store.LinkRateTable(rateTable, account);
            store.ClearCache();
            EffectiveDate = rateTable.UploadDate;
        }

        /// <summary>
        /// Saves the zone file to the DB
        /// </summary>
        public void Reset()
        {
            // Builds a new zone file entity from the staged zones, delivery area surcharges and
            // file bytes, then sets ExpirationDate once the save and refresh finish.
            var currentLocalRatingZoneFile = new UpsLocalRatingZoneFileEntity
            {
                UploadDate = DateTime.UtcNow,
            };
            currentLocalRatingZoneFile.UpsLocalRatingDeliveryAreaSurcharge.AddRange(daSurcharges);
            currentLocalRatingZoneFile.UpsLocalRatingZone.AddRange(zones);
            currentLocalRatingZoneFile.FileContent = zoneFileContentBytes;
            store.SaveZoneFile(currentLocalRatingZoneFile);
            store.Refresh();
            ExpirationDate = currentLocalRatingZoneFile.UploadDate;
        }

        /// <summary>
        /// Load the rate sheet from the excel sheet
        /// </summary>
        public void SaveRateTables(IEnumerable<UpsPackageRateEntity> zonePackageRates,
            IEnumerable<UpsLetterRateEntity> zoneLetterRates, IEnumerable<UpsPricePerPoundEntity> zoneUpsPricePerPounds)
        {
            // Each input is materialized once so it is enumerated a single time, and the same
            // lists back both the saver call and the staged fields.
            var packages = zonePackageRates.ToList();
            var letters = zoneLetterRates.ToList();
            var pricePerPounds = zoneUpsPricePerPounds.ToList();

            rateTableSaver.SaveRates(packages.Select(p => p.AsReadOnly()).ToList(),
                letters.Select(l => l.AsReadOnly()).ToList(),
                pricePerPounds.Select(ppp => ppp.AsReadOnly()).ToList());

            // Staged fields are replaced only after SaveRates returns; if it throws, the
            // previously staged rates remain.
            this.zonePackageRates = packages;
            this.zoneLetterRates = letters;
            this.zoneUpsPricePerPounds = pricePerPounds;
        }

        /// <summary>
        /// Load the surchages from the excel sheet
        /// </summary>
        public void SaveSurcharges(IEnumerable<UpsRateSurchargeEntity> surcharges)
        {
            // Stored by reference without copying; enumeration happens later in
            // AssignAccountRates.
            zoneSurcharges = surcharges;
        }

        /// <summary>
        /// Read the workbook with the rate worksheet importers and keep its content
        /// </summary>
        public void ImportRateFile(Stream zoneFile)
        {
            if(zoneFile == null)
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Reader_ZoneFile_Null);
            }

            // As in ImportZoneFile, only exceptions that are not UpsLocalRatingException get
            // wrapped.
            try
            {
                using (ExcelEngine engine = new ExcelEngine())
                {
                    IWorkbook workbook = engine.Excel.Workbooks.Open(zoneFile);

                    foreach (var rateImporter in rateImporters)
                    {
                        rateImporter.ImportRates(workbook.Worksheets, this);
                    }
                }

                // The stream is rewound because the workbook open has already read it, so the copy
                // taken for zoneFileContentBytes starts at the first byte.
                zoneFile.Position = 0;
                zoneFileContentBytes = zoneFile.ToArray();
            }
            catch (Exception ex) when (!(ex is UpsLocalRatingException))
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Reader_ZoneFile_Invalid, ex);
            }
        }

        /// <summary>
        /// Load the Zones from the excel sheet
        /// </summary>
        public void SaveZones(IEnumerable<UpsLocalRatingZoneEntity> zones)
        {
            // Stored by reference and enumerated later in Reset.
            this.zones = zones;
        }

        /// <summary>
        /// Load the Delivery Surcharges from the excel sheet
        /// </summary>
        public void SaveDeliveryAreaSurcharges(IEnumerable<UpsLocalRatingDeliveryAreaSurchargeEntity> daSurcharges)
        {
            this.daSurcharges = daSurcharges;
        }

        /// <summary>
        /// Calculates the local rate
        /// </summary>
        public Result2<IEnumerable<IRateDetailLine>> GetShipmentRates(ShipmentEntity upsShipmentEntity)
        {
            // Rates are gathered, then filtered and materialized, then surcharged; surcharges
            // apply only to rates that survive the filters.
            try
            {
                var ratesForAccount = GetRatesFromStore(upsShipmentEntity.Ups);
                ratesForAccount = FilterResultsBasedOnAvailableServices(upsShipmentEntity, ratesForAccount).ToList();
                AddSurcharges(upsShipmentEntity, ratesForAccount);

                // An empty list after filtering, for example when every service is filtered out,
                // becomes an error result rather than an empty success.
                return ratesForAccount.Any() ?
                    ResultFactory.FromSuccess<IEnumerable<IRateDetailLine>>(ratesForAccount.AsEnumerable()) :
                    ResultFactory.FromError<IEnumerable<IRateDetailLine>>(Resources.UpsLocalRating_Rating_Returns_Credentials_Error);
            }
            catch (UpsLocalRatingException ex)
            {
                // Only UpsLocalRatingException, such as a bad postal code, becomes an error
                // result; other exceptions reach the caller.
                return ResultFactory.FromError<IEnumerable<IRateDetailLine>>(ex);
            }
        }

        /// <summary>
        /// Gets the rates from the store
        /// </summary>
        private List<IRateDetailLine> GetRatesFromStore(UpsShipmentEntity shipment)
        {
            string originPostalCode = shipment.Shipment.OriginPostalCode;
            string shipPostalCode = shipment.Shipment.ShipPostalCode;

            // Only the first five characters must parse as an integer, so "12345-6789" yields
            // 12345; "1234" fails the length check, and a null code skips it but fails TryParse,
            // so both throw.
            if (originPostalCode?.Length < 5 || !int.TryParse(originPostalCode?.Substring(0, 5), out int originZip))
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Invalid_ZipCode + originPostalCode + Resources.UpsLocalRating_Retry_ZipCode);
            }

            if (shipPostalCode?.Length < 5 || !int.TryParse(shipPostalCode?.Substring(0, 5), out int shipZip))
            {
                throw new UpsLocalRatingException(Resources.UpsLocalRating_Invalid_ZipCode + shipPostalCode + Resources.UpsLocalRating_Retry_ZipCode);
            }

            // An empty range result means the origin and destination pair has no zone, which is
            // reported with both codes in the message.
            string[] zoneCodeFromStore = store.GetPostalCodeRange(originZip, shipZip).ToArray();

            if (zoneCodeFromStore.IsEmpty())
            {
                throw new UpsLocalRatingException($"{Resources.UpsLocalRating_Invalid_ZipCode}{originPostalCode}{Resources.UpsLocalRating_And}{shipPostalCode}{Resources.UpsLocalRating_Retry_ZipCode}");
            }

            List<IRateDetailLine> results = new List<IRateDetailLine>();

            foreach (var package in shipment.Packages)
            {
                IEnumerable<IRateDetailLine> packageResult;

                // A letter weighing 0.5 or less takes the letter path; a letter weighing 0.6 is
                // rated like any package by billable weight.
                if (package?.PackagingType == (int) UpsPackagingType.Letter && package?.TotalWeight <= 0.5)
                {
                    packageResult = store.LoadZoneRates(shipment.UpsAccountID, zoneCodeFromStore);
                }
                else
                {
                    packageResult = GetPackageRates(shipment.UpsAccountID, zoneCodeFromStore, package);
                }

                // Each package's rates are merged into the shared list, so a service offered for
                // several packages appears once.
                PopulateRatesListWithEntries(results, packageResult);
            }

            return results;
        }

        /// <summary>
        /// Calculates the rate for a given package
        /// </summary>
        public IEnumerable<IRateDetailLine> GetPackageRates(long accountId, IEnumerable<string> zoneCodes, UpsPackageEntity package)
        {
            // Weights above 150 use the per-service lookup; exactly 150 still uses the per-package
            // lookup.
            if (package.BillableWeight > 150)
            {
                return store.LoadZoneRatesForService(accountId, zoneCodes, package.BillableWeight);
            }

            return store.LoadZoneRatesForPackage(accountId, zoneCodes, package.BillableWeight);
        }

        /// <summary>
        /// Adds rates to the list, merging those of a service already in it
        /// </summary>
        private static void PopulateRatesListWithEntries(List<IRateDetailLine> ratesForAccount, IEnumerable<IRateDetailLine> ratesToWorkWith)
        {
            // The list keeps at most one line per service type because matches are merged instead
            // of added, which keeps SingleOrDefault from meeting duplicates.
            foreach (var rate in ratesToWorkWith)
            {
                var result = ratesForAccount.SingleOrDefault(p => p.ServiceType == rate.ServiceType);
                if (result != null)
                {
                    // With two packages both rated for Ground, the second Ground line is folded
                    // into the first via AddMatchingRates, mutating the line already in the list.
                    result.AddMatchingRates(rate);
                    continue;
                }

                ratesForAccount.Add(rate);
            }
        }

        /// <summary>
        /// Filter results based on available services
        /// </summary>
        private IEnumerable<IRateDetailLine> FilterResultsBasedOnAvailableServices(ShipmentEntity upsShipmentEntity, List<IRateDetailLine> ratesForAccount)
        {
            // Service types are taken from the rates already gathered, so the filters can only
            // remove services, never add them.
            var servicesUnderSelectedServiceClass = ratesForAccount.Select(ratingResult => ratingResult.ServiceType);

            // Aggregate chains the filters, passing each one the output of the previous one; with
            // no filters registered, every service passes through.
            var filteredServiceTypes = upsServiceFilters.Aggregate(servicesUnderSelectedServiceClass, (current, upsServiceFilter)
                => upsServiceFilter.FilterServices(upsShipmentEntity.Ups, current));

            // The Where is lazy and is materialized by the caller's ToList.
            return ratesForAccount.Where(serviceTypeResult => filteredServiceTypes.Contains(serviceTypeResult.ServiceType));
        }

        /// <summary>
        /// Adds surcharges to the rate
        /// </summary>
        private void AddSurcharges(ShipmentEntity upsShipmentEntity, List<IRateDetailLine> ratesForAccount)
        {
            // Surcharges are built from the account's zone structure and the current stored zone
            // file, and listed once so the provider is called a single time per shipment.
            var zoneStructure = store.GetRatesByZone(upsShipmentEntity.Ups.UpsAccountID);
            var currentLocalRatingZoneFile = store.GetZoneFile();
            var allSurcharges = localRatingSurchargeService.GetSurcharges(zoneStructure, currentLocalRatingZoneFile).ToList();

            // Every surcharge is applied to every rate line, in the order the provider returned
            // them.
            foreach (var rateResult in ratesForAccount)
            {
                foreach (var surcharge in allSurcharges)
                {
                    surcharge.ApplySurcharge(upsShipmentEntity.Ups, rateResult);
                }
            }
        }
    }
}
