using System.Drawing;
using RenvaTia.Data.Connection;
using RenvaTia.Properties;
using RenvaTia.Stores.Platforms.Amazon;
using Xunit;

namespace RenvaTia.Tests.Resources
{
    // Missing art stands as blank placeholders: controls that read images are created without a missing-resource fault.
    public class BlankResourceTests
    {
        [Fact]
        public void ControlsReadingImagesAreCreatedAndTypedResourcesHandBackImages()
        {
            using (var control = new AmazonDownloadDaysControl()) { }
            using (var dialog = new ConnectionLostDialog()) { }

            Assert.IsType<Bitmap>(RenvaTia.Properties.Resources.nav_down_green1);
            Assert.NotNull(RenvaTia.Properties.Resources.renvatiaIcon);
        }
    }
}
