using log4net;
using System;
using System.IO;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Labels
{
    /// <summary>
    /// Label of USPS shipment
    /// </summary>
    public abstract class UspsLabel : IDisposable
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected UspsLabel(ShipmentEntity shipmentEntity, string name)
        {
            ShipmentEntity = shipmentEntity;
            Name = name;
        }

        /// <summary>
        /// ShipmentEntity associated with the label
        /// </summary>
        public ShipmentEntity ShipmentEntity { get; private set; }

        /// <summary>
        /// Name of the label
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Save the label to db
        /// </summary>
        public abstract void SaveTo(IPdfDocumentGenerator repository);

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            ReleaseResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose begin implementation
        /// </summary>
        protected abstract void ReleaseResources(bool disposing);
    }

    /// <summary>
    /// Creates UspsLabel instances from various sources
    /// </summary>
    public class UspsLabelBuilder
    {
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsLabelBuilder()
        {
            log = LogManager.GetLogger(typeof(UspsLabelBuilder));
        }

        /// <summary>
        /// Create a list of UspsLabels from byte arrays
        /// </summary>
        [SuppressMessage("SonarLint", "S2368:Public methods should not have multidimensional array parameters", Justification = "Image data is two dimensions, which requires the array")]
        public IEnumerable<UspsLabel> CreateLabels(ShipmentEntity shipmentEntity, byte[][] imageData)
        {
            List<UspsLabel> labels = new List<UspsLabel>();

            for (int i = 0; i < imageData.Length; i++)
            {
                string name = i == 0 ? "label" : $"label-{i}";

                labels.Add(CreateLabel(shipmentEntity, name, imageData[i]));
            }

            return labels;
        }

        /// <summary>
        /// Create a UspsLabel from a byte array
        /// </summary>
        public UspsLabel CreateLabel(ShipmentEntity shipmentEntity, string name, byte[] imageData)
        {
            return shipmentEntity.ActualLabelFormat.HasValue
                ? (UspsLabel) new UspsDataLabel(shipmentEntity, name, imageData)
                : CreateImageLabel(shipmentEntity, name, imageData);
        }

        /// <summary>
        /// Create an image label from a byte array
        /// </summary>
        private UspsImageLabel CreateImageLabel(ShipmentEntity shipmentEntity, string name, byte[] imageData)
        {
            System.Drawing.Image image;
            using (MemoryStream imageStream = new MemoryStream(imageData))
            {
                image = System.Drawing.Image.FromStream(imageStream);
            }

            return new UspsImageLabel(shipmentEntity, name, image);
        }

        /// <summary>
        /// Create a UspsLabel from a web url
        /// </summary>
        public UspsLabel CreateLabelFromSource(ShipmentEntity shipmentEntity, string url)
        {
            return shipmentEntity.ActualLabelFormat.HasValue
                ? (UspsLabel) CreateBinaryImage(shipmentEntity, "", url)
                : CreateUrlImage(shipmentEntity, "", url);
        }

        /// <summary>
        /// Create a binary label from a web url
        /// </summary>
        private UspsDataLabel CreateBinaryImage(ShipmentEntity shipmentEntity, string name, string url)
        {
            byte[] imageData;
            using (var client = new System.Net.WebClient())
            {
                imageData = client.DownloadData(url);
            }

            return new UspsDataLabel(shipmentEntity, name, imageData);
        }

        /// <summary>
        /// Create an image label from a web url
        /// </summary>
        private UspsImageLabel CreateUrlImage(ShipmentEntity shipmentEntity, string name, string url)
        {
            System.Drawing.Image image = DownloadImage(url);

            return new UspsImageLabel(shipmentEntity, name, image);
        }

        /// <summary>
        /// Load Image from the given web url.
        /// </summary>
        public System.Drawing.Image DownloadImage(string imageWebUrl)
        {
            try
            {
                // Initialize webrequest and get the web response. Get the stream and construct the system image.
                System.Net.WebRequest request = System.Net.WebRequest.Create(imageWebUrl);
                using (System.Net.WebResponse response = request.GetResponse())
                using (System.IO.Stream responseStream = response.GetResponseStream())
                {
                    return System.Drawing.Image.FromStream(responseStream);
                }
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Error downloading web image: {0}", imageWebUrl), ex);
                throw;
            }
        }
    }

    /// <summary>
    /// UspsImageLabel holds an image version of the USPS stamp
    /// </summary>
    public class UspsImageLabel : UspsLabel
    {
        private readonly System.Drawing.Image image;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsImageLabel(ShipmentEntity shipmentEntity, string name, System.Drawing.Image image) : base(shipmentEntity, name)
        {
            this.image = image;
        }

        /// <summary>
        /// Save the label to db
        /// </summary>
        public override void SaveTo(IPdfDocumentGenerator repository)
        {
            using (MemoryStream binaryBuffer = new MemoryStream())
            {
                image.Save(binaryBuffer, System.Drawing.Imaging.ImageFormat.Png);
                repository.CreateDocument(binaryBuffer.ToArray(), ShipmentEntity.ShipmentID, Name, true);
            }
        }

        /// <summary>
        /// Dispose begin implementation
        /// </summary>
        protected override void ReleaseResources(bool disposing)
        {
            if (disposing && image != null)
            {
                image.Dispose();
            }
        }
    }

    /// <summary>
    /// UspsDataLabel holds the raw data of the label
    /// </summary>
    public class UspsDataLabel : UspsLabel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsDataLabel(ShipmentEntity shipmentEntity, string name, byte[] content) : base(shipmentEntity, name)
        {
            GetData = content;
        }

        /// <summary>
        /// Content of the label
        /// </summary>
        public byte[] GetData { get; private set; }

        /// <summary>
        /// Save the label to db
        /// </summary>
        public override void SaveTo(IPdfDocumentGenerator repository) =>
            repository.CreateDocument(GetData, ShipmentEntity.ShipmentID, Name, false);

        /// <summary>
        /// Dispose begin implementation
        /// </summary>
        protected override void ReleaseResources(bool disposing)
        {
        }
    }
}
