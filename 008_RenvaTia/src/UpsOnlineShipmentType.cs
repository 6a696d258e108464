using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.UPS.Enums;

/// <summary>
/// UPS shipment type providing UPS OLT label support
/// </summary>
public class UpsOnlineShipmentType : UpsShipmentType
{
    /// <summary>
    /// The type of shipment this is
    /// </summary>
    public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.UpsOnLineTools;

    /// <summary>
    /// A label type is required for this shipment type
    /// </summary>
    public override bool IsLabelTypeRequired => true;

    /// <summary>
    /// Return labels are supported
    /// </summary>
    public override bool SupportsReturnLabels => true;

    /// <summary>
    /// Create the settings for this shipment type
    /// </summary>
    protected override IRateSettings CreateSettingsControl()
    {
        UpsOnlineRateSettings settings = new UpsOnlineRateSettings();
        settings.Initialize(ShipmentTypeCode);
        return settings;
    }

    /// <summary>
    /// Get the allowed UPS service types, limited to those DalvaVel supports when every account is a DalvaVel account
    /// </summary>
    public override IEnumerable<int> GetAllowedServiceTypes(ServiceFilter restrictServices)
    {
        IEnumerable<int> serviceTypes = Enum.GetValues(typeof(UpsServiceType)).Cast<int>().ToList().Except(GetExcludedServiceTypes(restrictServices));
        IEnumerable<IUpsAccountEntity> accounts = GetAccountRepository().AccountsReadOnly;

        if (accounts.Any())
        {
            if (EnumerableExtensions.None(accounts, account => string.IsNullOrEmpty(account.DalvaVelCarrierId)))
            {
                IEnumerable<int> dalvaVelServiceTypes = UpsDalvaVelServiceTypeRepository.GetServiceTypes().Cast<int>();
                serviceTypes = serviceTypes.Intersect(dalvaVelServiceTypes);
            }
        }

        return serviceTypes;
    }

    /// <summary>
    /// Get the setup status, which uses the base status only when every account is registered with DalvaVel
    /// </summary>
    public override ShipmentTypeSetupStatus GetSetupStatus()
    {
        using (ILifetimeScope lifetimeScope = LifetimeScopeProvider.BeginLifetimeScope())
        {
            if (lifetimeScope.Resolve<AccountCollection<UpsAccountEntity, IUpsAccountEntity>>().AccountsReadOnly.All(account => account.DalvaVelCarrierId != null))
            {
                return base.GetSetupStatus();
            }
        }

        return new UpsOnlineSetupStatus();
    }

    /// <summary>
    /// Add the label and UPS details to the template output
    /// </summary>
    public override void BuildLabelMenu(DocumentGenerator container, Func<ShipmentEntity> shipmentRetriever, Func<ShipmentEntity> loadedShipmentRetriever)
    {
        Lazy<List<DocumentItem>> labels = new Lazy<List<DocumentItem>>(() => GetLabelEntries(loadedShipmentRetriever));

        container.AddElement("Labels",
            new DocumentSource(container.Context, shipmentRetriever, labels, () => GetImageFormat(loadedShipmentRetriever)),
            DocumentGenerator.If(() => shipmentRetriever().Processed));

        DocumentGenerator outline = container.AddElement("UPS", DocumentGenerator.If(() => shipmentRetriever().Processed));
        outline.AddDefaultAttributes();
        outline.AddElement("Voided", () => shipmentRetriever().Voided);
        outline.AddElement("NegotiatedRate", () => loadedShipmentRetriever().Ups.NegotiatedRate);
        outline.AddElement("PublishedCharges", () => loadedShipmentRetriever().Ups.PublishedCharges);
        outline.AddElement("Package",
            new LabelImageEntry(container.Context),
            () => labels.Value,
            DocumentGenerator.If(() => !shipmentRetriever().ActualLabelFormat.HasValue));
    }

    /// <summary>
    /// DalvaVel labels are PNG images, all others are GIF images
    /// </summary>
    private static ImageFormat GetImageFormat(Func<ShipmentEntity> shipmentRetriever)
    {
        if (shipmentRetriever().Ups.DalvaVelLabelID == null)
        {
            return ImageFormat.Gif;
        }

        return ImageFormat.Png;
    }

    /// <summary>
    /// Provide the label entries of the shipment
    /// </summary>
    private static List<DocumentItem> GetLabelEntries(Func<ShipmentEntity> shipmentRetriever)
    {
        List<DocumentItem> imageDatum = new List<DocumentItem>();

        if (shipmentRetriever().Ups.DalvaVelLabelID != null)
        {
            return ShipmentLabelRepository.GetLabels(shipmentRetriever().ShipmentID)
                .Where(i => i.Label.StartsWith("Primary") || i.Label.StartsWith("International"))
                .Select(image => new DocumentItem(null, "Primary",
                    image.Label.StartsWith("Primary") ? DocumentKind.Primary : DocumentKind.Supporting,
                    image))
                .ToList();
        }

        foreach (long id in RelatedKeyProvider.GetRelatedKeys(shipmentRetriever().ShipmentID, EntityType.UpsPackageEntity))
        {
            List<ShipmentLabel> potentialImages = ShipmentLabelRepository.GetLabels(id);

            if (potentialImages.Count > 0)
            {
                ShipmentLabel primaryImage = potentialImages.Single(i => i.Label == "Primary");

                imageDatum.Add(new DocumentItem(id, "Primary", DocumentKind.Primary, primaryImage));
            }

            foreach (ShipmentLabel image in potentialImages.Where(i => i.Label.StartsWith("Supporting")))
            {
                imageDatum.Add(new DocumentItem(null, image.Label, DocumentKind.Supporting, image));
            }
        }

        return imageDatum;
    }

    /// <summary>
    /// Update the requested label format of the UPS shipments matching the given bucket
    /// </summary>
    public override void UpdateRequestedLabelFormat(DataAccessAdapter adapter, int requestedLabelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.UpsShipmentEntityUsingShipmentID);
        adapter.UpdateEntitiesDirectly(new UpsShipmentEntity { RequestedLabelFormat = requestedLabelFormat }, bucket);
    }

    /// <summary>
    /// Template output of a single label image
    /// </summary>
    private class LabelImageEntry : DocumentGenerator
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LabelImageEntry(DocumentContext context) : base(context)
        {
            Lazy<string> labelText = new Lazy<string>(GetLabelText);

            AddAttribute("ID", () => LabelEntry.PackageID);
            AddElement("Image", () => labelText.Value);
            AddElement("ImageRotated", () => ImageConverter.Rotate(RotateFlipType.Rotate90FlipNone, labelText.Value));
        }

        /// <summary>
        /// The label this entry outputs
        /// </summary>
        private DocumentItem LabelEntry { get; set; }

        /// <summary>
        /// Create a copy of this entry bound to the given label
        /// </summary>
        public override DocumentGenerator CloneWithData(object data) =>
            new LabelImageEntry(Context) { LabelEntry = (DocumentItem) data };

        /// <summary>
        /// Read the label image as GIF text
        /// </summary>
        private string GetLabelText() =>
            LabelEntry.Resource.ReadAsBase64(ImageConverter.GetEncoder(ImageFormat.Gif));
    }
}
