using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Settings;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    /// <summary>
    /// Online tools (OLT) shipment type for UPS
    /// </summary>
    public class UpsShipmentType : ShipmentTypeBase
    {
        // Services supported in OLT
        private static readonly int[] UpsServiceTypeValues = Enum.GetValues(typeof(UpsServiceType)).Cast<int>().ToArray();

        /// <summary>
        /// The ShipmentTypeCode
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.UpsOnLineTools;

        /// <summary>
        /// Indicates if returns are supported
        /// </summary>
        public override bool SupportsReturns => true;

        /// <summary>
        /// Indicates if accounts are supported
        /// </summary>
        public override bool SupportsAccounts => true;

        /// <summary>
        /// Create the settings control
        /// </summary>
        protected override RenvaTia.Shipping.Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope lifetimeScope)
        {
            UpsSettingsControl control = new UpsSettingsControl(lifetimeScope);
            control.Initialize(ShipmentTypeCode);
            return control;
        }

        /// <summary>
        /// Supported UPS services
        /// </summary>
        public override IEnumerable<int> GetExcludedServiceTypes(ShipmentSettingsContext settingsContext)
        {
            IEnumerable<int> serviceTypes = UpsServiceTypeValues.Except(GetExcludedServices(settingsContext));

            List<IUpsAccountEntity> accounts = GetAccountRepository().GetAccounts().ToList();

            if (accounts.Any() && accounts.All(UpsAccountFilters.UsesCommercialServices))
            {
                IReadOnlyCollection<int> included = UpsServiceCatalog.CommercialServiceValues;
                serviceTypes = serviceTypes.Intersect(included);
            }
            else if (accounts.Any() && accounts.All(UpsAccountFilters.UsesRegionalServices))
            {
                IReadOnlyCollection<int> included = UpsServiceCatalog.RegionalServiceValues;
                serviceTypes = serviceTypes.Intersect(included);
            }

            return serviceTypes;
        }

        /// <summary>
        /// Gets the shipment editor based on the current state of the application
        /// </summary>
        public override ShipmentEditor CreateShipmentEditor()
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository =
                    lifetimeScope.Resolve<CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity>>();

                if (accountRepository.GetAccounts().All(UpsAccountFilters.UsesCommercialServices))
                {
                    return base.CreateShipmentEditor();
                }
            }

            return new ShipmentEditor();
        }

        /// <summary>
        /// Generate template elements for the given shipment
        /// </summary>
        public override void BuildPackageOutlines(ElementOutline outline, 
            Func<ShipmentEntity> shipmentRetriever, 
            Func<ShipmentEntity> templateShipmentRetriever)
        {
            Lazy<List<PackageDefinition>> labels = new Lazy<List<PackageDefinition>>(() => GetLabels(templateShipmentRetriever));

            outline.AddNamedValueSelect("CustomsRecipientTin", () => string.Format("{0}({1})", templateShipmentRetriever().Ups.CustomsRecipientTIN, (UpsCustomsRecipientTINType) templateShipmentRetriever().Ups.CustomsRecipientTINType.Value));

            // Labels
            outline.AddElementOutline("", new PackageImageOutline(outline.GetContext(), shipmentRetriever, labels, () => GetLabelImageFormat(templateShipmentRetriever)),
                ElementOutline.When(() => shipmentRetriever().Processed));

            // Ups
            ElementOutline ups = outline.AddElement("", ElementOutline.When(() => shipmentRetriever().Processed));
            ups.AddDefaultElements();
            ups.AddNamedValueSelect("Voided", () => shipmentRetriever().Voided);
            ups.AddNamedValueSelect("NegotiatedRate", () => templateShipmentRetriever().Ups.NegotiatedRate);
            ups.AddNamedValueSelect("PublishedCharges", () => templateShipmentRetriever().Ups.PublishedCharges);
            ups.AddElementList("", new PackageOutline(outline.GetContext()), () => labels.Value,
                ElementOutline.When(() => !shipmentRetriever().ActualLabelFormat.HasValue));
        }

        /// <summary>
        /// Get the label image format based on the format that was used to create the label
        /// </summary>
        private static ImageFormat GetLabelImageFormat(Func<ShipmentEntity> shipment)
        {
            return shipment().Ups.DalvaVelLabelID == null ? ImageFormat.Gif : ImageFormat.Png;
        }

        /// <summary>
        /// Get the labels for the given shipment
        /// </summary>
        private static List<PackageDefinition> GetLabels(Func<ShipmentEntity> shipment)
        {
            List<PackageDefinition> labels = new List<PackageDefinition>();

            if (shipment().Ups.DalvaVelLabelID != null)
            {
                List<long> packageIDs = shipment().Ups.Packages.Select(x => x.UpsPackageID).ToList();
                return ShipmentBuilder.BuildShipments(shipment().ShipmentID, packageIDs);
            }

            foreach (long shipmentLabelDataID in OrderLoader.GetRelatedKeys(shipment().ShipmentID, EntityType.ShipmentEntity))
            {
                List<PackageResource> shipmentLabelResources = ImageStore.GetResources(shipmentLabelDataID);

                if (shipmentLabelResources.Count == 0)
                {
                    break;
                }

                IEnumerable<PackageDefinition> thermalLabels = shipmentLabelResources
                    .Where(resource => resource.Label.StartsWith("ShippingLabel"))
                    .OrderBy(resource => resource.Label)
                    .Select(resource => new PackageDefinition(shipmentLabelDataID, "", LabelSource.Thermal, resource));

                labels.AddRange(thermalLabels);

                IEnumerable<PackageDefinition> imageLabels = shipmentLabelResources
                    .Where(resource => resource.Label.StartsWith("Image"))
                    .OrderBy(resource => resource.Label)
                    .Select(x => new PackageDefinition(null, x.Label, LabelSource.Image, x));

                labels.AddRange(imageLabels);
            }

            return labels;
        }

        /// <summary>
        /// Update the database with the requested label format of the shipment
        /// </summary>
        public override void SetRequestedLabelFormat(DataConnection2 adapter, int requestedLabelFormat, RelationPredicateBucket relations)
        {
            relations.Relations.Add(ShipmentEntity.Relations.UpsShipmentEntityUsingShipmentID);

            UpsShipmentEntity upsShipment = new UpsShipmentEntity
            {
                RequestedLabelFormat = requestedLabelFormat
            };

            adapter.UpdateEntitiesDirectly(upsShipment, relations);
        }

        /// <summary>
        /// Outline of a single package label
        /// </summary>
        private class PackageOutline : ElementOutline
        {
            private PackageDefinition Package2;

            /// <summary>
            /// Constructor
            /// </summary>
            public PackageOutline(ProcessingContext context) : base(context)
            {
                Lazy<string> imageFile = new Lazy<string>(() => Package2.Resource.GetCachedFilename(ImageFileHelper.GetImageFormatName(ImageFormat.Gif)));

                AddAttribute("LabelTypeAcronym", () => Package2.PackageID);
                AddNamedValueSelect("Image", () => imageFile.Value);
                AddNamedValueSelect("Rotated90Image", () => ImageFileHelper.RotateImageFile(RotateFlipType.Rotate90FlipNone, imageFile.Value));
            }

            /// <summary>
            /// Create a copy of the outline bound to the given package
            /// </summary>
            public override ElementOutline WithPackage(object package)
            {
                return new PackageOutline(GetContext()) { Package2 = (PackageDefinition) package };
            }
        }
    }
}
