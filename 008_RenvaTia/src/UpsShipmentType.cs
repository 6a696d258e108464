using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.UPS.Enums;

/// <summary>
/// UPS shipment type for shipments that are processed online
/// </summary>
public class UpsShipmentType : ShipmentTypeBase2
{
    /// <summary>
    /// The code of this shipment type
    /// </summary>
    public override ShipmentTypeCode ShipmentTypeCode
    {
        get { return ShipmentTypeCode.UpsOnLineTools; }
    }

    /// <summary>
    /// Labels are created by this shipment type
    /// </summary>
    public override bool SupportsLabels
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
    /// Create the settings control for this shipment type
    /// </summary>
    protected override ISettingsPanel CreateSettingsControl()
    {
        UpsSettingsPanel control = new UpsSettingsPanel();
        control.Initialize(ShipmentTypeCode);
        return control;
    }

    /// <summary>
    /// Get the service types that are not excluded
    /// </summary>
    public override IEnumerable<int> GetAvailableServiceTypes(OnTracRateRequestContext context)
    {
        return Enum.GetValues(typeof(UpsServiceType)).Cast<int>().ToList()
            .Except(GetExcludedServiceTypes(context));
    }

    /// <summary>
    /// Create the label settings of this shipment type
    /// </summary>
    public override LabelSettingsBase CreateLabelSettings()
    {
        return new UpsLabelSettingsCreator();
    }

    /// <summary>
    /// Add the template elements of this shipment type
    /// </summary>
    public override void AddLabelActions(OrderFieldRegistry container, Func<ShipmentEntity> shipment, Func<ShipmentEntity> lastShipment)
    {
        Lazy<List<OnTracFormField>> labels = new Lazy<List<OnTracFormField>>(() => LoadLabelData(shipment));

        container.AddChild(StringResources.GetString("", 0),
            new ImageActionNode(container.GetContext(), shipment, labels, ImageFormat.Gif),
            OrderFieldRegistry.If(() => shipment().Processed));

        OrderFieldRegistry outline = container.AddSection(StringResources.GetString("", 0), OrderFieldRegistry.If(() => shipment().Processed));
        outline.AddLegacyAttribute();
        outline.AddElement(StringResources.GetString("", 0), () => shipment().Voided);
        outline.AddElement(StringResources.GetString("", 0), () => lastShipment().Ups.NegotiatedRate);
        outline.AddElement(StringResources.GetString("", 0), () => lastShipment().Ups.PublishedCharges);
        outline.AddChild(StringResources.GetString("", 0),
            new PackageImageNode(container.GetContext()),
            () => labels.Value,
            OrderFieldRegistry.If(() => !shipment().ActualLabelFormat.HasValue));
    }

    /// <summary>
    /// Load the label data of all packages of the shipment
    /// </summary>
    private static List<OnTracFormField> LoadLabelData(Func<ShipmentEntity> shipment)
    {
        List<OnTracFormField> fields = new List<OnTracFormField>();

        foreach (long packageID in OrderLoader.GetRelatedKeys(shipment().ShipmentID, EntityType.UpsPackageEntity))
        {
            List<LabelRecord> labels = LabelRepository.GetLabelRecords(packageID);

            if (labels.Count > 0)
            {
                LabelRecord primary = labels.Single(l => l.Label == StringResources.GetString("", 19));
                fields.Add(new OnTracFormField(packageID, StringResources.GetString("", 8), OnTracLabelTemplate.Primary, primary));
            }

            foreach (LabelRecord label in labels.Where(l => l.Label.StartsWith(StringResources.GetString("", 19))))
            {
                fields.Add(new OnTracFormField(null, label.Label, OnTracLabelTemplate.Supplemental, label));
            }
        }

        return fields;
    }

    /// <summary>
    /// Set the requested label format of the shipments matched by the bucket
    /// </summary>
    public override void SetRequestedLabelFormat(RenvaTia.Data.Connection.DataConnection2 adapter, int labelFormat, RelationPredicateBucket bucket)
    {
        bucket.Relations.Add(ShipmentEntity.Relations.UpsShipmentEntityUsingShipmentID);
        adapter.UpdateEntitiesDirectly(new UpsShipmentEntity { RequestedLabelFormat = labelFormat }, bucket);
    }

    /// <summary>
    /// Template element for the label image of a single package
    /// </summary>
    private class PackageImageNode : OrderFieldRegistry
    {
        private OnTracFormField labelField;

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageImageNode(ActionContext context) : base(context)
        {
            Lazy<string> image = new Lazy<string>(GetImageData);

            AddAttribute(StringResources.GetString("", 16), () => labelField.PackageID);
            AddElement(StringResources.GetString("", 16), () => image.Value);
            AddElement(StringResources.GetString("", 16), () => ImageConverter.Rotate(System.Drawing.RotateFlipType.Rotate90FlipNone, image.Value));
        }

        /// <summary>
        /// Create a new element for the given row
        /// </summary>
        public override OrderFieldRegistry CreateFromRow(object row)
        {
            return new PackageImageNode(GetContext()) { labelField = (OnTracFormField) row };
        }

        /// <summary>
        /// Get the image data of the label
        /// </summary>
        private string GetImageData()
        {
            return labelField.Resource.ReadAsText(ImageConverter.GetFormatConverter(ImageFormat.Gif));
        }
    }
}
