/*
 * Exposes a thermal label resource to templates: its name, a format value chosen from the
 * ThermalLanguage, and the label file's contents as Base64. CreateForData unpacks a resource and
 * language tuple onto a fresh instance, and the registered lambdas read those fields only when
 * they are evaluated.
 */
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Shipping;
using System;
using System.IO;
using Selteza.Shared.Threading;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for a thermal label
    /// </summary>
    public class ThermalLabelOutline : ElementOutline
    {
        ThermalLanguage imageFormat;
        PackageDefinition resource;

        /// <summary>
        /// ctor
        /// </summary>
        public ThermalLabelOutline(ProcessingContext context) : base(context)
        {
            AddFunc("ImageName", () => resource.Name);
            AddFunc("ImageFormat", () => (imageFormat == ThermalLanguage.None) ? ResourceLookup.CreateTimeout("", 6) : ResourceLookup.CreateTimeout("", 6));
            // Reads the whole local file again on every evaluation, so the bytes reflect the file
            // at the time of that read.
            AddUnnamedValue(() => Convert.ToBase64String(File.ReadAllBytes(resource.Resource.EnsureLocalFile())));
        }

        /// <summary>
        /// Create a new instance for the given resource and thermal language
        /// </summary>
        public override ElementOutline CreateForData(object argument)
        {
            // Throws InvalidCastException unless the argument is exactly this tuple type.
            Tuple<PackageDefinition, ThermalLanguage> arguments = (Tuple<PackageDefinition, ThermalLanguage>)argument;
            ThermalLabelOutline outline = new ThermalLabelOutline(GetProcessor);
            outline.resource = arguments.Item1;
            outline.imageFormat = arguments.Item2;

            return outline;
        }
    }
}
