/*
 * Stores manifest records from a create-manifest response, downloads each manifest document into
 * local storage, and reads back an account's stored manifests newest first. SaveManifestsAsync
 * walks the response and saves one entity per manifest through a fresh adapter. It then downloads
 * the file from that manifest's URL and hands it to the PDF document generator under the new
 * database ID. A failure is recorded for that manifest and the loop goes on, but any failure makes
 * the whole call return an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Pdf;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel.Manifest
{
    /// <summary>
    /// Handles downloading and saving metadata for DalvaVel manifests
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class ManifestService : ManifestRepository
    {
        /// <summary>
        /// Each save and each fetch creates its own adapter, which is disposed when its using block
        /// ends.
        /// </summary>
        private readonly ConnectionManager2 sqlAdapterFactory;
        private readonly DataContext configurationData;
        private readonly IPdfDocumentGenerator documentRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public ManifestService(
            ConnectionManager2 sqlAdapterFactory,
            DataContext configurationData,
            IPdfDocumentGenerator documentRepository)
        {
            this.sqlAdapterFactory = sqlAdapterFactory;
            this.configurationData = configurationData;
            this.documentRepository = documentRepository;
        }

        /// <summary>
        /// Save the manifest responses
        /// </summary>
        public async Task<Result2<List<long>>> SaveManifestsAsync(CreateManifestResponse manifestResponse, ICarrierAccount account)
        {
            // errors holds one text per failing manifest. savedManifests holds, in response order,
            // the database IDs of manifests that saved and downloaded without throwing.
            List<string> errors = new List<string>();
            List<long> savedManifests = new List<long>();

            foreach (CreateManifestManifest manifest in manifestResponse.Manifests)
            {
                // Manifests with no submission ID are skipped: they are neither saved nor counted
                // as errors.
                if (manifest.SubmissionId == null)
                {
                    continue;
                }

                try
                {
                    // PlatformWarehouseID is stored as an empty string when the response has none.
                    // A null ManifestDownload makes this initializer throw, and the catch records
                    // that as an error for this manifest.
                    DalvaVelManifestEntity entity = new DalvaVelManifestEntity
                    {
                        CarrierAccountID = account.AccountId,
                        CreatedAt = manifest.CreatedAt,
                        CarrierID = manifest.CarrierId,
                        FormID = manifest.FormId,
                        ManifestID = manifest.ManifestId,
                        ManifestUrl = manifest.ManifestDownload.Href,
                        PlatformWarehouseID = manifest.PlatformWarehouseId ?? string.Empty,
                        ShipDate = manifest.ShipDate,
                        ShipmentCount = manifest.ShipmentCount,
                        ShipmentTypeCode = (int) account.ShipmentType,
                        SubmissionID = manifest.SubmissionId ?? "Unknown"
                    };

                    using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
                    {
                        // The save must finish first so DalvaVelManifestID holds the key the
                        // database assigned, which then identifies the downloaded document. If the
                        // download throws, the row is already saved but its ID is not added to
                        // savedManifests.
                        await adapter.SaveEntityAsync(entity);
                        SaveManifest(entity.DalvaVelManifestID, entity.ManifestUrl);
                    }
                    savedManifests.Add(entity.DalvaVelManifestID);
                }
                catch (Exception ex)
                {
                    // The manifest ID and message are joined with no separator, e.g. ID "m1" and
                    // message "Timeout" give "m1Timeout".
                    errors.Add($"{manifest.ManifestId}{ex.Message}");
                }
            }

            // In the error result the IDs gathered in savedManifests are not returned.
            if (errors.Any())
            {
                return ResultFactory.FromError<List<long>>(
                    $"Some manifests were not saved:{string.Join(" ", errors)}");
            }

            return ResultFactory.FromSuccess(savedManifests);
        }

        /// <summary>
        /// Download the manifest and store the local copy
        /// </summary>
        private void SaveManifest(long manifestID, string manifestUrl)
        {
            // The whole manifest is downloaded into memory before the call returns. It is then
            // passed to the generator as a black-and-white document of the DalvaVel manifest item
            // type under the manifest's ID.
            using (WebClient client = new WebClient())
            using (MemoryStream stream = new MemoryStream(client.DownloadData(new Uri(manifestUrl))))
            {
                documentRepository.GenerateDocuments(
                    PdfDocumentType.BlackAndWhite,
                    stream,
                    manifestID,
                    DocumentItemConstants.ItemTypes.DalvaVelManifest,
                    true);
            }
        }

        /// <summary>
        /// Gets the manifests for a account
        /// </summary>
        public async Task<List<DalvaVelManifestEntity>> FetchManifestsAsync(ICarrierAccount account, int count)
        {
            using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
            {
                DalvaVelManifestCollection entities = new DalvaVelManifestCollection();
                // Fetches every row whose CarrierAccountID matches the account, sorted by
                // CreatedAt descending. An account with no manifests yields an empty list.
                await adapter.FetchEntityCollectionAsync(new QueryParameters
                {
                    CollectionToFetch = entities,
                    FilterToUse = DalvaVelManifestFields.CarrierAccountID == account.AccountId,
                    SorterToUse = new SortExpression(DalvaVelManifestFields.CreatedAt | SortOperator.Descending)
                }, CancellationToken.None).ConfigureAwait(false);

                return entities.ToList();
            }
        }
    }
}
