/*
 * Builds a shipment's document list from its image-store resources. Resources whose label starts
 * with "Custom" become custom-form definitions tied to orders, and those starting with
 * "NewPaperwork" are appended as document-source entries. With one order, every custom resource
 * goes to that order. With several, only the resource labelled exactly "Custom{j}" goes to the
 * j-th order.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Class used for building the package definitions of a shipment's documents
    /// </summary>
    public class ShipmentBuilder
    {
        /// <summary>
        /// Get the shipment documents from the image store
        /// </summary>
        public static List<PackageDefinition> BuildShipments(long shipmentId, List<long> orderIds)
        {
            List<PackageDefinition> baseList = new List<PackageDefinition>();

            List<PackageResource> customFormShipments = ImageStore.GetResources(shipmentId).Where(y => y.Label.StartsWith("Custom")).ToList();
            List<PackageResource> newPaperworkShipments = ImageStore.GetResources(shipmentId).Where(y => y.Label.StartsWith("NewPaperwork")).ToList();

            // Only one order
            if (orderIds.Count == 1)
            {
                foreach (var order in customFormShipments)
                {
                    baseList.Add(new PackageDefinition(orderIds.FirstOrDefault(), EnumDescriptions.GetDescription(ShippingLabelDocumentType.Custom), LabelSource.ImageData, order, true));
                }
            }
            else
            {
                // For orders [10, 20], "Custom1" attaches to order 20, while a bare "Custom" or
                // "Custom5" matches no index and is left out. An empty list also lands here, and
                // the loop adds nothing.
                for (int j = 0; j < orderIds.Count; j++)
                {
                    long orderId = orderIds[j];
                    foreach (var customForm in customFormShipments.Where(y => y.Label.Equals($"Custom{j}")))
                    {
                        baseList.Add(new PackageDefinition(orderId, EnumDescriptions.GetDescription(ShippingLabelDocumentType.Custom), LabelSource.ImageData, customForm, true));
                    }
                }
            }

            // New paperwork always goes to the first order, or to 0 when orderIds is empty.
            baseList.AddRange(newPaperworkShipments.Select(newPaperworkFlag => new PackageDefinition(orderIds.FirstOrDefault(), "NewPaperwork", LabelSource.Document, newPaperworkFlag, false)));
            return baseList;
        }
    }
}
