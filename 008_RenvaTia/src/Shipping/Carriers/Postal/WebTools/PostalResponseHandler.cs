using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Imaging;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Processes the label response of a postal shipment
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope)]
    public class PostalResponseHandler : ShipmentContext2, ShipmentLabel
    {
        readonly ResponseContext options;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalResponseHandler(ResponseContext options)
        {
            this.options = options;
        }

        /// <summary>
        /// Process the shipment
        /// </summary>
        public void Refresh()
        {
            // Pass the response XML to ProcessShipmentReply
            ProcessShipmentReply(options.Shipment, options.ResponseXml);
        }

        /// <summary>
        /// Save the label once the shipment is processed (the label step's name for Refresh)
        /// </summary>
        public void ProcessLabel() => Refresh();

        /// <summary>
        /// Process the shipment reply
        /// </summary>
        private static void ProcessShipmentReply(PostalShipmentEntity shipment, string response)
        {
            int xPath = 19;

            XmlDocument xmlResponse = new XmlDocument();
            xmlResponse.LoadXml(response);
            XPathNavigator nav = xmlResponse.CreateNavigator();

            // See if there was an error...
            if (xmlResponse.GetElementsByTagName(EnumDescriptions.GetApiValue(UspsResponseValue.EnumCode, xPath)).Count > 0)
            {
                string error = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.EnumCode, xPath), EnumDescriptions.GetApiValue(UspsResponseValue.EnumCode, xPath));
                throw new ShippingException(EnumDescriptions.GetApiValue(UspsResponseValue.EnumCode, xPath) + error);
            }

            // the shipment's earlier label images were cleared through EntityKeyFormatter (the ObjectMark utility, not in
            // the build): they are cleared as the USPS label clears them
            ImageStore.GetReferenceIds(shipment.ShipmentID).ForEach(ImageStore.DeleteReference);

            // If from US to US, then process
            if (PostalCarrierSupport.IsDomesticCountry(shipment.Shipment.ShipPerson))
            {
                bool isDomestic = ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.PostalWebTools).IsDomesticShipment(shipment.Shipment);

                if (shipment.Service == 2)
                {
                    ProcessSingleTrackingNumber(shipment, xmlResponse, isDomestic);
                }
                else
                {
                    ProcessThreeTrackingNumbers(shipment, xmlResponse, isDomestic);
                }
            }
            // Otherwise it's international
            else
            {
                ProcessInternationalTrackingNumbers(shipment, xmlResponse);
            }
        }

        /// <summary>
        /// Process a single tracking number from the API
        /// </summary>
        private static void ProcessSingleTrackingNumber(PostalShipmentEntity shipment, XmlDocument xmlResponse, bool isDomestic)
        {
            int package = 3;
            XPathNavigator navResponse = xmlResponse.CreateNavigator();

            // Tracking Number
            string trackingNumber = XPathReader.Evaluate(navResponse, EnumDescriptions.GetApiValue(UspsResponseValue.MailPieceBarcode, package), "");
            shipment.Shipment.TrackingNumber = trackingNumber;
            shipment.Shipment.TrackingStatus = TrackingStatus.Pending;

            // Label
            string labelImage = XPathReader.Evaluate(navResponse, EnumDescriptions.GetApiValue(UspsResponseValue.ESLlabelPDF, package), "");
            using (DataConnection2 adapter = new DataConnection2())
            {
                RotateFlipType flipType = isDomestic ? RotateFlipType.RotateNoneFlipNone : RotateFlipType.Rotate270FlipNone;
                SaveImage(shipment, labelImage, EnumDescriptions.GetApiValue(UspsResponseValue.ESLlabelPDF, package), flipType);
            }
        }

        /// <summary>
        /// Process the tracking number and label from a delivery confirmation reply
        /// </summary>
        private static void ProcessThreeTrackingNumbers(PostalShipmentEntity shipment, XmlDocument xmlResponse, bool isDomestic)
        {
            string labelImage = "";
            string trackingNumber = "";

            foreach (XmlNode childNode in xmlResponse.DocumentElement.ChildNodes)
            {
                switch (childNode.LocalName)
                {
                    case "GlobalRecipient":
                    case "Green":
                        {
                            labelImage = childNode.InnerText;
                            break;
                        }

                    case "Appendix":
                    case "White":
                        {
                            trackingNumber = childNode.InnerText;
                            break;
                        }
                }
            }

            // Tracking Number
            shipment.Shipment.TrackingNumber = trackingNumber;
            shipment.Shipment.TrackingStatus = TrackingStatus.Pending;

            SaveLabelImage(shipment, labelImage, isDomestic);
        }

        /// <summary>
        /// Save the label image to the database, rotated for non domestic shipments
        /// </summary>
        private static void SaveLabelImage(PostalShipmentEntity shipment, string labelImage, bool isDomestic)
        {
            int package = 19;
            using (DataConnection2 adapter = new DataConnection2())
            {
                RotateFlipType flipType = isDomestic ? RotateFlipType.RotateNoneFlipNone : RotateFlipType.Rotate270FlipNone;
                SaveImage(shipment, labelImage, EnumDescriptions.GetApiValue(UspsResponseValue.ESLlabelPDF, package), flipType);
            }
        }

        /// <summary>
        /// Process the label images and tracking numbers from an international shipment reply
        /// </summary>
        private static void ProcessInternationalTrackingNumbers(PostalShipmentEntity shipment, XmlDocument xmlResponse)
        {
            int package = 8;
            XPathNavigator nav = xmlResponse.CreateNavigator();

            // Tracking Number
            string trackingNumber = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.BarcodeNumber, package), "");
            shipment.Shipment.TrackingNumber = trackingNumber;
            shipment.Shipment.TrackingStatus = TrackingStatus.Pending;

            // Image #1
            string i1 = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.LabelImage1, package), "");

            // Image #2
            string i2 = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.LabelImage2, package), "");

            // Image #3
            string i3 = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.LabelImage3, package), "");

            // Image #4
            string i4 = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.LabelImage4, package), "");

            // Image #5
            string i5 = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.LabelImage5, package), "");

            // Image #6
            string i6 = XPathReader.Evaluate(nav, EnumDescriptions.GetApiValue(UspsResponseValue.LabelImage6, package), "");

            // If image #6 was blank, blank out image #5
            if (string.IsNullOrEmpty(i6))
            {
                i5 = "";
            }

            List<string> images = new List<string>();
            if (!string.IsNullOrEmpty(i2))
            {
                images.Add(i2);
            }

            if (!string.IsNullOrEmpty(i3))
            {
                images.Add(i3);
            }

            if (!string.IsNullOrEmpty(i4))
            {
                images.Add(i4);
            }

            if (!string.IsNullOrEmpty(i5))
            {
                images.Add(i5);
            }

            if (!string.IsNullOrEmpty(i6))
            {
                images.Add(i6);
            }

            SaveCn22ImageFormats(shipment, i1, images);
        }

        /// <summary>
        /// Save the CN22 images to the database
        /// </summary>
        private static void SaveCn22ImageFormats(PostalShipmentEntity shipment, string i1, List<string> images)
        {
            int package = 9;
            SaveImage(shipment, i1, EnumDescriptions.GetApiValue(PackagingType.USPS, package));

            for (int i = 0; i < images.Count; i++)
            {
                SaveImage(shipment, images[i], string.Format(EnumDescriptions.GetApiValue(PackagingType.USPS, package), i + 2));
            }
        }

        /// <summary>
        /// Save the image (upright)
        /// </summary>
        private static void SaveImage(PostalShipmentEntity shipment, string i, string label)
        {
            SaveImage(shipment, i, label, RotateFlipType.RotateNoneFlipNone);
        }

        /// <summary>
        /// Save the image (rotated)
        /// </summary>
        private static void SaveImage(PostalShipmentEntity shipment, string i, string label, RotateFlipType flipType)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                // Convert from a base64-encoded string to bytes
                byte[] bytes = Convert.FromBase64String(i);

                // Save to database
                using (MemoryStream stream = new MemoryStream(bytes))
                {
                    using (Bitmap image = ImageHelper.LoadOriginal(stream))
                    {
                        image.RotateFlip(flipType);
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            // Save as a PNG
                            image.Save(memoryStream, ImageFormat.Png);
                            ImageStore.CreateFromBytes(memoryStream.ToArray(), shipment.ShipmentID, label, true);
                        }
                    }
                }
            }
        }
    }
}
