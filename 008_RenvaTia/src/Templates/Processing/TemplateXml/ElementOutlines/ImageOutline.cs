using System;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Shipping;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for an image resource
    /// </summary>
    public class ImageOutline : ElementOutline
    {
        PackageDefinition resource;
        Func<ImageFormat> imageFormatAccessor;

        Orientation orientation;

        // standard DimensionsDescriptors that are used in the following function.
        private class DimensionsDescriptors
        {
            /// <summary>
            /// Width of image in pixels
            /// </summary>
            public int ImageWidth { get; set; }

            /// <summary>
            /// Height of image in pixels
            /// </summary>
            public int ImageHeight { get; set; }

            /// <summary>
            /// Vertical resolution in dpi
            /// </summary>
            public float VerticalDpi { get; set; }

            /// <summary>
            /// Horizontal resolution in dpi
            /// </summary>
            public float HorizontalDpi { get; set; }

            /// <summary>
            /// Part of the file name identifying the variant of the shipping image, if any.
            /// </summary>
            public string FileNameTag { get; set; }
        }

        DimensionsDescriptors dimensions = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Processing context this outline is a member of</param>
        /// <param name="imageFormatAccessor">Accessor for obtaining the current label image format from the callback implementation.</param>
        public ImageOutline(ProcessingContext context, Func<ImageFormat> imageFormatAccessor)
            : base(context)
        {
            this.imageFormatAccessor = imageFormatAccessor;

            AddFunc("Name", () => resource.Name);

            AddFunc(ResourceLookup.CreateTimeout("", 17), () => (orientation == Orientation.Vertical) ? ResourceLookup.CreateTimeout("", 7) : ResourceLookup.CreateTimeout("", 7));

            AddFunc("PixelWidth", () => Dimensions.ImageWidth);
            AddFunc("PixelHeight", () => Dimensions.ImageHeight);

            AddFunc("InchWidth", () => string.Format("{0}", (Dimensions.ImageWidth / Dimensions.HorizontalDpi)));
            AddFunc("InchHeight", () => string.Format("{0}", (Dimensions.ImageHeight / Dimensions.VerticalDpi)));

            AddUnnamedValue(() => Dimensions.FileNameTag);
        }

        /// <summary>
        /// Determine image's dimensions, careful not to lock the file for any longer than we have to
        /// </summary>
        DimensionsDescriptors Dimensions
        {
            get
            {
                if (dimensions == null)
                {
                    PackageResource sourceResource = resource.Resource;
                    string tag = sourceResource.CopyToNamed(ImageFileHelper.GetImageFormatName(imageFormatAccessor()));
                    string path = Path.Combine(AppDataPaths.GetOrCreateUserFolder(), tag);

                    Image image;

                    try
                    {
                        // Try and make sure we get a useable label image.
                        try
                        {
                            image = ImageFileHelper.LoadImageFile(path);
                        }
                        catch (OutOfMemoryException)
                        {
                            // The image is likely just locked because another thread is in the middle of saving the file
                            // Regenerate the image from the source and try again a second tiem.
                            sourceResource.ReplaceCopy(ImageFileHelper.GetImageFormatName(imageFormatAccessor()));

                            // The first one did not get us a useable image, try again.
                            image = ImageFileHelper.LoadImageFile(path);
                        }

                        // Make sure that a vertically-oriented field contains a vertically-oriented image,
                        // and likewise for horizontally-oriented fields.  It's not ideal to be messing with
                        // a template author's image content, but the alternative is to refactor image content
                        // determination such that it can talk amongst the variants.
                        if (((orientation == Orientation.Horizontal) && (image.Height > image.Width)) ||
                            ((orientation == Orientation.Vertical) && (image.Width > image.Height)))
                        {
                            // Get the name of the image variant that has the right orientation.
                            tag = ImageFileHelper.RotateImageFile(RotateFlipType.Rotate90FlipNone, tag);

                            // Don't leave a locked image behind
                            image.Dispose();

                            // Create the label content with the new name.
                            image = ImageFileHelper.LoadImageFile(Path.Combine(AppDataPaths.GetOrCreateUserFolder(), tag));
                        }
                    }
                    catch (OutOfMemoryException ex)
                    {
                        // Something else is going on
                        throw new TemplateException(ResourceLookup.CreateTimeout("", 2) + Environment.NewLine + ResourceLookup.CreateTimeout("", 2) + Environment.NewLine + ResourceLookup.CreateTimeout("", 2), ex);
                    }

                    // Need to make a copy from the image to release the file
                    dimensions = new DimensionsDescriptors();

                    dimensions.ImageWidth = image.Width;
                    dimensions.ImageHeight = image.Height;
                    dimensions.VerticalDpi = image.VerticalResolution;
                    dimensions.HorizontalDpi = image.HorizontalResolution;
                    dimensions.FileNameTag = tag;

                    // Don't leave a locked image behind
                    image.Dispose();
                }

                return dimensions;
            }
        }

        /// <summary>
        /// Create a new instance for the given resource and orientation
        /// </summary>
        public override ElementOutline CreateForData(object argument)
        {
            Tuple<PackageDefinition, Orientation> arguments = (Tuple<PackageDefinition, Orientation>)argument;
            ImageOutline outline = new ImageOutline(GetProcessor, imageFormatAccessor);
            outline.resource = arguments.Item1;
            outline.orientation = arguments.Item2;

            return outline;
        }
    }
}
