using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Insurance;

/// <summary>
/// Postal shipment type that exposes its label images to templates
/// </summary>
public class PostalShipmentType : PostalShipmentType2
{
    public override ShipmentTypeCode GetShipmentTypeCode => ShipmentTypeCode.PostalWebTools;

    /// <summary>
    /// Create the rate calculator for this shipment type
    /// </summary>
    protected override IRateCalculator CreateRateCalculator(RateContext context)
    {
        return new PostalRateCalculator(context);
    }

    /// <summary>
    /// Create the rate settings for this shipment type
    /// </summary>
    protected override IRateSettings CreateRateSettings()
    {
        return new PostalRateSettings();
    }

    public override bool SupportsDeferredLabels => true;

    public override bool SupportsBatchProcessing => true;

    /// <summary>
    /// Add the label and label image fields to the template output
    /// </summary>
    public override void AddLabelImageFields(DocumentGenerator container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> defaultShipment)
    {
        Lazy<List<DocumentItem>> labels = new Lazy<List<DocumentItem>>(() => LoadLabelDocuments(shipment));

        container.a(ResourceStrings.b("", 12),
            new DocumentSource(container.af(), shipment, labels, () => ImageFormat.Png),
            DocumentGenerator.a(() => shipment().Processed));

        Lazy<string> primaryImage = new Lazy<string>(() =>
            labels.Value.Single(label => label.Category == DocumentKind.a).Resource.c(ImageConverter.a(ImageFormat.Png)));

        DocumentGenerator labelOutline = container.a(ResourceStrings.b("", 12), DocumentGenerator.a(() => shipment().Processed));
        labelOutline.ag();
        labelOutline.b(ResourceStrings.b("", 12), () => primaryImage.Value, DocumentGenerator.a(() => labels.Value.Count > 0));
        labelOutline.b(ResourceStrings.b("", 12), () => ImageConverter.a(RotateFlipType.Rotate90FlipNone, primaryImage.Value), DocumentGenerator.a(() => labels.Value.Count > 0));
        labelOutline.b(ResourceStrings.b("", 12), () => ImageConverter.a(RotateFlipType.Rotate270FlipNone, primaryImage.Value), DocumentGenerator.a(() => labels.Value.Count > 0));
    }

    /// <summary>
    /// Load the label documents of the shipment
    /// </summary>
    private List<DocumentItem> LoadLabelDocuments(Func<ShipmentEntity> shipment)
    {
        List<DocumentItem> documents = new List<DocumentItem>();

        List<ShipmentLabel> labels = ShipmentLabelRepository.d(shipment().ShipmentID);
        if (labels.Count > 0)
        {
            ShipmentLabel primary = labels.Single(label => label.Label == ResourceStrings.b("", 16));
            documents.Add(new DocumentItem(default(long?), ResourceStrings.b("", 0), DocumentKind.a, primary));

            foreach (ShipmentLabel label in labels.Where(l => l.Label.StartsWith(ResourceStrings.b("", 13))))
            {
                documents.Add(new DocumentItem(default(long?), label.Label, DocumentKind.b, label));
            }
        }

        return documents;
    }

    /// <summary>
    /// Gets the label formats available for this shipment type
    /// </summary>
    public override IEnumerable<PostalLabelFormat> GetAvailableFormats()
    {
        return new List<PostalLabelFormat> { PostalLabelFormat.a, PostalLabelFormat.b, PostalLabelFormat.c };
    }

    /// <summary>
    /// Gets the label formats that can be selected for the given service and packaging
    /// </summary>
    public override List<PostalLabelFormat> GetFilteredFormats(string account, PostalServiceType serviceType, PostalPackagingType? packagingType)
    {
        return base.GetFilteredFormats(account, serviceType, packagingType)
            .Where(format => format != PostalLabelFormat.d && format != PostalLabelFormat.e)
            .ToList();
    }

    /// <summary>
    /// Apply the insurance defaults to the shipment
    /// </summary>
    public override void ApplyInsuranceDefaults(ShipmentEntity shipment)
    {
        base.ApplyInsuranceDefaults(shipment);

        shipment.InsuranceProvider = (int) InsuranceProvider.Carrier;
        shipment.Insurance = shipment.Postal.Insurance;
    }
}
