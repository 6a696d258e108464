using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline of the label images of a shipment: each label as an image in the given format, horizontal and vertical,
    /// or as thermal label data when the shipment's labels were made in a thermal language
    /// </summary>
    public class PackageImageOutline : ElementOutline
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PackageImageOutline(ProcessingContext context, Func<ShipmentEntity> shipment, Lazy<List<PackageDefinition>> labels, Func<ImageFormat> imageFormat)
            : base(context)
        {
            AddChildCollectionWithCondition("Image", new ImageOutline(context, imageFormat),
                () => labels.Value.SelectMany(x => new[] { Tuple.Create(x, Orientation.Horizontal), Tuple.Create(x, Orientation.Vertical) }).ToList(),
                CreateCondition(() => shipment().ActualLabelFormat == null));
            AddChildCollectionWithCondition("Thermal", new ThermalLabelOutline(context),
                () => labels.Value.Select(x => Tuple.Create(x, (ThermalLanguage) shipment().ActualLabelFormat.Value)).ToList(),
                CreateCondition(() => shipment().ActualLabelFormat != null));
        }
    }
}
