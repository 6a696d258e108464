/*
 * Turns a batch of USPS shipments into scan form entities. CreateEntities checks that the batch
 * account is a UspsAccountEntity and that every shipment carries USPS data. It then asks the API
 * client for a manifest XDocument and pairs the i-th element named by the BookID description with
 * the i-th element named by the ControlID description, one pair per form. For each form it
 * downloads the ControlID value through DownloadImages and passes the result to
 * scanFormBatch.AddScanForm before collecting the entity. Failures surface as UspsException, with
 * messages taken from UspsScanFormResult descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.ScanForms;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.ScanForm
{
    /// <summary>
    /// Creates USPS scan forms for a batch of shipments.
    /// </summary>
    public class UspsScanFormProcessor : IScanFormProcessor
    {
        /// <summary>
        /// This default message is thrown when the batch account is not a USPS account. Derived
        /// classes can replace it through AccountErrorMessage.
        /// </summary>
        private string accountErrorMessage = EnumDescriptions.GetDescription(UspsScanFormResult.Blank);

        /// <summary>
        /// This default message is thrown when some shipments lack USPS data. Derived classes can
        /// replace it through ShipmentErrorMessage.
        /// </summary>
        private string shipmentErrorMessage = EnumDescriptions.GetDescription(UspsScanFormResult.OtherCarrier);

        private UspsApiClient2 apiClient;

        public UspsScanFormProcessor(UspsApiClient2 apiClient)
        {
            this.apiClient = apiClient;
        }

        protected string ShipmentErrorMessage
        {
            get
            {
                return this.shipmentErrorMessage;
            }
            set
            {
                this.shipmentErrorMessage = value;
            }
        }

        protected string AccountErrorMessage
        {
            get
            {
                return this.accountErrorMessage;
            }
            set
            {
                this.accountErrorMessage = value;
            }
        }

        /// <summary>
        /// The shipments sequence is enumerated several times (null check, counts, the query and
        /// AddScanForm), so a lazy sequence is re-evaluated on each pass.
        /// </summary>
        public IEnumerable<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> CreateEntities(ScanFormBatch scanFormBatch, IEnumerable<ShipmentEntity> shipments)
        {
            RenvaTia.Data.Model.EntityClasses.UspsAccountEntity uspsAccountEntity = scanFormBatch.AccountEntity as RenvaTia.Data.Model.EntityClasses.UspsAccountEntity;

            if (uspsAccountEntity == null)
            {
                throw new RenvaTia.Shipping.Carriers.Postal.Usps.UspsException(this.accountErrorMessage);
            }

            // A null or empty selection is rejected before any request is built.
            if (shipments == null || shipments.Count() == 0)
            {
                throw new RenvaTia.Shipping.Carriers.Postal.Usps.UspsException(EnumDescriptions.GetDescription(UspsScanFormResult.NoSelection));
            }

            // This query is lazy. It is evaluated by the count check and again inside
            // BuildManifestRequest.
            IEnumerable<RenvaTia.Data.Model.EntityClasses.UspsShipmentEntity> entities = from s in shipments
                select s.Postal.Usps into uspsShipment
                where uspsShipment != null
                select uspsShipment;

            // For example, if 3 shipments are selected and only 2 have USPS data, the counts 2 and
            // 3 differ and the whole batch is rejected.
            if (entities.Count() != shipments.Count())
            {
                throw new RenvaTia.Shipping.Carriers.Postal.Usps.UspsException(this.shipmentErrorMessage);
            }

            XDocument xDocument = this.apiClient.BuildManifestRequest(entities, uspsAccountEntity);

            // Forms are built by pairing elements by index, so the two counts must match. With 2
            // BookID elements and 1 ControlID element, ElementAt(1) on the ControlID elements
            // would throw.
            if (xDocument.Descendants((XName)EnumDescriptions.GetDescription(UspsScanFormResult.BookID)).Count() != xDocument.Descendants((XName)EnumDescriptions.GetDescription(UspsScanFormResult.ControlID)).Count())
            {
                throw new RenvaTia.Shipping.Carriers.Postal.Usps.UspsException(EnumDescriptions.GetDescription(UspsScanFormResult.ControlID));
            }

            List<RenvaTia.Data.Model.EntityClasses.UspsScanFormEntity> uspsScanFormEntities = new List<RenvaTia.Data.Model.EntityClasses.UspsScanFormEntity>();

            // Descendants is queried again on every iteration and for each field, so the loop
            // scans the whole document each time.
            for (int i = 0; i < xDocument.Descendants((XName)EnumDescriptions.GetDescription(UspsScanFormResult.BookID)).Count(); i++)
            {
                RenvaTia.Data.Model.EntityClasses.UspsScanFormEntity uspsScanFormEntity = new RenvaTia.Data.Model.EntityClasses.UspsScanFormEntity
                {
                    UspsAccountID = uspsAccountEntity.UspsAccountID,
                    CreatedDate = DateTime.UtcNow,
                    ScanFormTransactionID = xDocument.Descendants((XName)EnumDescriptions.GetDescription(UspsScanFormResult.BookID)).ElementAt(i).Value,
                    ScanFormUrl = xDocument.Descendants((XName)EnumDescriptions.GetDescription(UspsScanFormResult.ControlID)).ElementAt(i).Value,
                    Description = EnumDescriptions.GetDescription(UspsScanFormResult.Successful)
                };

                // Every form receives the full shipment list. A download failure here throws after
                // earlier forms were already added to the batch.
                scanFormBatch.AddScanForm(uspsScanFormEntity.Description, shipments, uspsScanFormEntity, DownloadImages(uspsScanFormEntity.ScanFormUrl));
                uspsScanFormEntities.Add(uspsScanFormEntity);
            }

            return uspsScanFormEntities;
        }

        /// <summary>
        /// Returns one byte array per URL, in order. If scanFormUrl contains the Empty description,
        /// it is split on spaces and each part is downloaded separately. Otherwise the whole string
        /// is treated as a single URL.
        /// </summary>
        private List<byte[]> DownloadImages(string scanFormUrl)
        {
            try
            {
                List<byte[]> content = new List<byte[]>();
                string[] array = new string[1] { scanFormUrl };

                if (scanFormUrl.Contains(EnumDescriptions.GetDescription(UspsScanFormResult.Empty)))
                {
                    array = scanFormUrl.Split(' ');
                }

                foreach (string url in array)
                {
                    // A new WebClient is created and disposed for each URL.
                    using (WebClient webClient = new WebClient())
                    {
                        byte[] item = webClient.DownloadData(url);
                        content.Add(item);
                    }
                }

                return content;
            }
            catch (Exception innerException)
            {
                // Any failure, including a bad URL or a network error, is rethrown as
                // UspsException with the original exception kept as the inner exception.
                throw new UspsException(EnumDescriptions.GetDescription(UspsScanFormResult.OtherCarrier), innerException);
            }
        }
    }
}
