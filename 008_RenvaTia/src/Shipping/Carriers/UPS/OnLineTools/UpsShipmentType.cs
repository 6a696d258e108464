/*
 * Defines the UPS shipment type that is registered under the UpsOnLineTools code. It narrows the
 * offered UPS services and picks the shipment editor from the DalvaVel traits of the stored
 * accounts. It also builds template outlines that expose label images and package data, and writes
 * a shipment's requested label format to the database. One lazily built label list is shared
 * between the label image sub-outline and the package collection, so the labels are loaded at most
 * once per outline.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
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
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.UpsOnLineTools)]
    public class UpsShipmentType : UpsCarrier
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
        public override bool SupportsAccountManagement => true;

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
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settingsContext)
        {
            // Every UpsServiceType value is the starting point, minus the exclusions for the given
            // settings context; Except also returns each remaining value only once.
            IEnumerable<int> serviceTypes = UpsServiceTypeValues.Except(GetExcludedServiceTypes(settingsContext));

            List<IUpsAccountEntity> accounts = GetAccountRepository().AllAccounts.ToList();

            // All is true for an empty sequence, so the Any check keeps an empty account list from
            // narrowing the list; with no accounts the full filtered list is returned.
            if (accounts.Any() && accounts.All(UpsAccountFilters.HasDalvaVelCarrierId))
            {
                // When every account has a DalvaVel carrier ID, only commercial services are
                // offered.
                IReadOnlyCollection<int> included = UpsServiceCatalog.CommercialServiceValues;
                serviceTypes = serviceTypes.Intersect(included);
            }
            else if (accounts.Any() && accounts.All(a => !UpsAccountFilters.RequiresDalvaVelApiKey(a)))
            {
                // A mixed set of accounts, for example one with a carrier ID and one without,
                // skips the first branch and lands here only if no account requires a DalvaVel API
                // key.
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
            // The scope exists only to resolve the account repository and is disposed on leaving
            // the block, including after the early return.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository =
                    lifetimeScope.Resolve<CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity>>();

                // With no accounts at all, All returns true, so the base editor is used.
                if (accountRepository.AllAccounts.All(UpsAccountFilters.HasDalvaVelCarrierId))
                {
                    return base.CreateShipmentEditor();
                }
            }

            // A plain editor is returned as soon as any account lacks a DalvaVel carrier ID.
            return new ShipmentEditor();
        }

        /// <summary>
        /// Generate template elements for the given shipment
        /// </summary>
        public override void ApplyTemplateDataSources(ElementOutline outline, 
            Func<ShipmentEntity> shipmentRetriever, 
            Func<ShipmentEntity> templateShipmentRetriever)
        {
            // Wrapping the list in Lazy defers the label lookup until a template reads it and
            // shares one result between the image sub-outline and the package collection.
            Lazy<List<PackageDefinition>> labels = new Lazy<List<PackageDefinition>>(() => GetLabels(templateShipmentRetriever));

            // Produces the TIN followed by the type's enum name in parentheses, and needs
            // CustomsRecipientTINType to hold a value when the property is read.
            outline.AddProperty("CustomsRecipientTin", () => string.Format("{0}({1})", templateShipmentRetriever().Ups.CustomsRecipientTIN, (UpsCustomsRecipientTINType) templateShipmentRetriever().Ups.CustomsRecipientTINType.Value));

            // Labels
            outline.AddSubOutlineWithCondition("", new PackageImageOutline(outline.GetProcessor, shipmentRetriever, labels, () => GetLabelImageFormat(templateShipmentRetriever)),
                ElementOutline.CreateCondition(() => shipmentRetriever().Processed));

            // Ups
            ElementOutline ups = outline.AddChildWithCondition("", ElementOutline.CreateCondition(() => shipmentRetriever().Processed));
            // The UPS element and everything added to it appear only for processed shipments.
            ups.AddDefaults();
            ups.AddProperty("Voided", () => shipmentRetriever().Voided);
            ups.AddProperty("NegotiatedRate", () => templateShipmentRetriever().Ups.NegotiatedRate);
            ups.AddProperty("PublishedCharges", () => templateShipmentRetriever().Ups.PublishedCharges);
            // The per-package collection is emitted only when the shipment has no
            // ActualLabelFormat, and it reuses the same lazy label list.
            ups.AddChildCollectionWithCondition("", new PackageOutline(outline.GetProcessor), () => labels.Value,
                ElementOutline.CreateCondition(() => !shipmentRetriever().ActualLabelFormat.HasValue));
        }

        /// <summary>
        /// Get the label image format based on the format that was used to create the label
        /// </summary>
        private static ImageFormat GetLabelImageFormat(Func<ShipmentEntity> shipment)
        {
            // Matches the branch in GetLabels: shipments with a DalvaVel label ID get PNG, all
            // others GIF.
            return shipment().Ups.DalvaVelLabelID == null ? ImageFormat.Gif : ImageFormat.Png;
        }

        /// <summary>
        /// Get the labels for the given shipment
        /// </summary>
        private static List<PackageDefinition> GetLabels(Func<ShipmentEntity> shipment)
        {
            List<PackageDefinition> labels = new List<PackageDefinition>();

            // DalvaVel shipments skip the stored label resources and return the builder's packages
            // for every UPS package ID, leaving the local list unused.
            if (shipment().Ups.DalvaVelLabelID != null)
            {
                List<long> packageIDs = shipment().Ups.Packages.Select(x => x.UpsPackageID).ToList();
                return ShipmentBuilder.BuildShipments(shipment().ShipmentID, packageIDs);
            }

            // Each related key holds one set of stored label resources.
            foreach (long shipmentLabelDataID in OrderLoader.GetRelatedKeys(shipment().ShipmentID, EntityType.ShipmentEntity))
            {
                List<PackageResource> shipmentLabelResources = ImageStore.GetResources(shipmentLabelDataID);

                if (shipmentLabelResources.Count == 0)
                {
                    // Stops at the first key with no resources, so later keys are not examined
                    // even if they have labels.
                    break;
                }

                // Names are sorted as strings, so "ShippingLabel10" comes before "ShippingLabel2";
                // thermal labels carry the data key as package ID and an empty name.
                IEnumerable<PackageDefinition> thermalLabels = shipmentLabelResources
                    .Where(resource => resource.Label.StartsWith("ShippingLabel"))
                    .OrderBy(resource => resource.Label)
                    .Select(resource => new PackageDefinition(shipmentLabelDataID, "", LabelSource.Thermal, resource));

                labels.AddRange(thermalLabels);

                // Image labels come after the thermal labels of the same key, with a null package
                // ID and the resource label as name.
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
        public override void SaveRequestedLabelFormat(DataConnection2 adapter, int requestedLabelFormat, RelationPredicateBucket relations)
        {
            // Adds the join to the caller's bucket so its shipment filter selects the matching UPS
            // shipment rows; the caller's bucket is changed.
            relations.Relations.Add(ShipmentEntity.Relations.UpsShipmentEntityUsingShipmentID);

            // Only RequestedLabelFormat is set, so the direct update writes just that field to
            // every row the filter matches.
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
            /// <summary>
            /// Stays null on the template instance and is set only on copies made by CreateForData.
            /// </summary>
            private PackageDefinition Package2;

            /// <summary>
            /// Constructor
            /// </summary>
            public PackageOutline(ProcessingContext context) : base(context)
            {
                // The resource is copied to a GIF-named file once per bound outline; Image and
                // Rotated90Image share that file.
                Lazy<string> imageFile = new Lazy<string>(() => Package2.Resource.CopyToNamed(ImageFileHelper.GetImageFormatName(ImageFormat.Gif)));

                // For image labels this yields null, since they are built with a null package ID.
                AddFunc("LabelTypeAcronym", () => Package2.PackageID);
                AddProperty("Image", () => imageFile.Value);
                AddProperty("Rotated90Image", () => ImageFileHelper.RotateImageFile(RotateFlipType.Rotate90FlipNone, imageFile.Value));
            }

            /// <summary>
            /// Create a copy of the outline bound to the given package
            /// </summary>
            public override ElementOutline CreateForData(object package)
            {
                // A fresh outline is made for each package in the collection, so every copy has
                // its own package and its own lazy image file.
                return new PackageOutline(GetProcessor) { Package2 = (PackageDefinition) package };
            }
        }
    }
}
