/*
 * Turns a USPS label result into stored labels for its shipment. The constructor keeps the
 * shipment, the image byte arrays and the URL string. ProcessLabel first removes the shipment's
 * existing image references, then builds labels from both sources and saves each one through the
 * PDF document generator.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Labels;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Label returned for a USPS shipment
    /// </summary>
    [ComponentRegistration(RegistrationScope.Transient)]
    public class UspsResponse : ShipmentLabel
    {
        private readonly ShipmentEntity shipment;
        /// <summary>
        /// One label source; null or empty means no image labels are built.
        /// </summary>
        private readonly byte[][] imageData;
        private readonly string labelData;
        private readonly IPdfDocumentGenerator databaseWriter;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsResponse(LabelResult request, IPdfDocumentGenerator databaseWriter)
        {
            this.databaseWriter = databaseWriter;
            shipment = request.Shipment;
            imageData = request.Image;
            labelData = request.Url;
        }

        /// <summary>
        /// Save the label data
        /// </summary>
        public void ProcessLabel()
        {
            try
            {
                // Old references are deleted before the new labels are saved, so a failure while
                // saving leaves the shipment without the old ones.
                ImageStore.GetReferenceIds(shipment.ShipmentID).ForEach(ImageStore.DeleteReference);
                SaveLabels();
            }
            catch (UspsException ex)
            {
                // Only UspsException is rewrapped as ShippingException; any other exception passes
                // through unchanged.
                throw new ShippingException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Build and save the labels for the shipment
        /// </summary>
        private void SaveLabels()
        {
            List<UspsLabel> labels = new List<UspsLabel>();

            try
            {
                UspsLabelBuilder builder = new UspsLabelBuilder();

                if (imageData != null && imageData.Length != 0)
                {
                    labels.AddRange(builder.CreateLabels(shipment, imageData).ToList());
                }

                // A null or blank URL adds no label, and with neither source the method saves
                // nothing.
                if (!string.IsNullOrWhiteSpace(labelData))
                {
                    labels.Add(builder.CreateLabelFromSource(shipment, labelData));
                }

                labels.ForEach(SaveLabel);
            }
            finally
            {
                // Runs even if building or saving throws, disposing every label created so far.
                labels.ForEach(label => label.Dispose());
            }
        }

        /// <summary>
        /// Save a single label
        /// </summary>
        private void SaveLabel(UspsLabel label)
        {
            label.SaveTo(databaseWriter);
        }
    }
}
