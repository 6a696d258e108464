using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;

/// <summary>
/// Postal shipment type
/// </summary>
public class PostalShipmentType : PostalShipmentTypeBase
{
    /// <summary>
    /// The code of this shipment type
    /// </summary>
    public override ShipmentTypeCode ShipmentTypeCode
    {
        get { return ShipmentTypeCode.PostalWebTools; }
    }

    /// <summary>
    /// Create the rate provider
    /// </summary>
    public override IRateShopper CreateRateProvider()
    {
        return new PostalRateProvider();
    }

    /// <summary>
    /// Create the processor that sends the shipment to the carrier
    /// </summary>
    protected override IWebClient CreateShipmentProcessor(IConnectionSettings settings)
    {
        return new PostalShipmentProcessor(settings);
    }

    /// <summary>
    /// Create the settings control for this shipment type
    /// </summary>
    protected override ISettingsPanel CreateSettingsControl()
    {
        return new PostalSettingsControl();
    }

    /// <summary>
    /// Create the store that holds the accounts of this shipment type
    /// </summary>
    protected override AccountFactory CreateAccountStore()
    {
        return new PostalAccountStore();
    }

    /// <summary>
    /// Insurance is supported
    /// </summary>
    public override bool IsInsuranceSupported
    {
        get { return true; }
    }

    /// <summary>
    /// Customs labels are supported
    /// </summary>
    public override bool SupportsCustomsLabels
    {
        get { return true; }
    }

    /// <summary>
    /// Create the rate configuration
    /// </summary>
    protected override IRateSource CreateRateConfiguration()
    {
        return new PostalRateConfiguration();
    }

    /// <summary>
    /// Add the template elements of this shipment type
    /// </summary>
    public override void AddLabelActions(OrderFieldRegistry container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> lastShipment)
    {
        Lazy<List<OnTracFormField>> labels = new Lazy<List<OnTracFormField>>(() => LoadLabelData(shipment));

        container.AddChild(StringResources.GetString("", 3),
            new ImageActionNode(container.GetContext(), shipment, labels, ImageFormat.Png),
            OrderFieldRegistry.If(() => shipment().Processed));

        Lazy<string> primaryImage = new Lazy<string>(() => labels.Value
            .Single(f => f.Category == OnTracLabelTemplate.Primary)
            .Resource.ReadAsText(ImageConverter.GetFormatConverter(ImageFormat.Png)));

        OrderFieldRegistry outline = container.AddSection(StringResources.GetString("", 3), OrderFieldRegistry.If(() => shipment().Processed));
        outline.AddLegacyAttribute();
        outline.AddElement(StringResources.GetString("", 3), () => primaryImage.Value,
            OrderFieldRegistry.If(() => labels.Value.Count > 0));
        outline.AddElement(StringResources.GetString("", 3), () => ImageConverter.Rotate(System.Drawing.RotateFlipType.Rotate90FlipNone, primaryImage.Value),
            OrderFieldRegistry.If(() => labels.Value.Count > 0));
        outline.AddElement(StringResources.GetString("", 3), () => ImageConverter.Rotate(System.Drawing.RotateFlipType.Rotate270FlipNone, primaryImage.Value),
            OrderFieldRegistry.If(() => labels.Value.Count > 0));
    }

    /// <summary>
    /// Load the label data of the shipment
    /// </summary>
    private List<OnTracFormField> LoadLabelData(Func<ShipmentEntity> shipment)
    {
        List<OnTracFormField> fields = new List<OnTracFormField>();

        List<LabelRecord> labels = LabelRepository.GetLabelRecords(shipment().ShipmentID);
        if (labels.Count > 0)
        {
            LabelRecord primary = labels.Single(l => l.Label == StringResources.GetString("", 10));
            fields.Add(new OnTracFormField(null, StringResources.GetString("", 12), OnTracLabelTemplate.Primary, primary));

            foreach (LabelRecord label in labels.Where(l => l.Label.StartsWith(StringResources.GetString("", 6))))
            {
                fields.Add(new OnTracFormField(null, label.Label, OnTracLabelTemplate.Supplemental, label));
            }
        }

        return fields;
    }

    /// <summary>
    /// Get the services supported by this shipment type
    /// </summary>
    public override IEnumerable<PostalServiceFilter> GetSupportedServices()
    {
        return new List<PostalServiceFilter>
        {
            PostalServiceFilter.None,
            PostalServiceFilter.Delivery,
            PostalServiceFilter.Signature
        };
    }

    /// <summary>
    /// Get the services available for the given country, service and packaging
    /// </summary>
    public override List<PostalServiceFilter> GetFilteredServices(string countryCode, PostalServiceType service, PostalPackagingType? packaging)
    {
        return base.GetFilteredServices(countryCode, service, packaging)
            .Where(s => s != PostalServiceFilter.AdultSignatureRequired && s != PostalServiceFilter.AdultSignatureRestricted)
            .ToList();
    }

    /// <summary>
    /// Apply the default values to the shipment
    /// </summary>
    public override void ApplyDefaults(ShipmentEntity shipment)
    {
        base.ApplyDefaults(shipment);
        shipment.InsuranceProvider = 1;
    }
}
