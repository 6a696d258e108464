/*
 * Converts a bitmap to a PNG data URI and loads it back, checking the prefix, the size and one
 * pixel's color.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Selteza.Shared.Imaging;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class ImagingTests
    {
        [Fact]
        public void ImagesRoundTripThroughDataUris()
        {
            using (Bitmap signature = new Bitmap(20, 10))
            {
                // PNG is lossless, so this exact color must survive the round trip.
                signature.SetPixel(3, 4, Color.FromArgb(255, 200, 10, 30));

                string uri = ImageHelper.ToDataUri(signature, ImageFormat.Png);
                Assert.StartsWith("data:image/png;base64,", uri);

                using (Bitmap loaded = (Bitmap) ImageHelper.Load(uri))
                {
                    Assert.Equal(new Size(20, 10), loaded.Size);
                    Assert.Equal(Color.FromArgb(255, 200, 10, 30).ToArgb(), loaded.GetPixel(3, 4).ToArgb());
                }
            }
        }
    }
}
