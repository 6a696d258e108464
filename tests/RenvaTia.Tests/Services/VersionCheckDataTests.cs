/*
 * Checks how VersionCheckData reads a version check reply given as XML: the online versions, the
 * plug-in and upgrade URLs, the defaults when parts are missing, and the StoreException raised
 * when the reply cannot be read.
 */
using System;
using RenvaTia.Stores.Management;
using Xunit;

namespace RenvaTia.Tests.Services
{
    public class VersionCheckDataTests
    {
        [Fact]
        public void VersionCheckReply_GivesTheOnlineVersionsAndUpgradeAddresses()
        {
            // Versions/Plugin becomes PlugInOnlineVersion, Versions/RenvaTia becomes
            // GuiOnlineVersion, Url becomes PlugInUrl and GetMoreUrl becomes GuiUrl.
            var data = new VersionCheckData(
                "<PlugIn><Url>http://127.0.0.1/plugin.zip</Url><GetMoreUrl>Get the\r\nnew plug-in</GetMoreUrl>" +
                "<Versions><Plugin>3.2.1.0</Plugin><RenvaTia>5.6.0.0</RenvaTia></Versions></PlugIn>");

            Assert.Equal(new Version(3, 2, 1, 0), data.PlugInOnlineVersion);
            Assert.Equal(new Version(5, 6, 0, 0), data.GuiOnlineVersion);
            Assert.True(data.HasNewUrl);
            Assert.Equal("http://127.0.0.1/plugin.zip", data.PlugInUrl);
            // The CRLF inside GetMoreUrl comes back as a single space.
            Assert.Equal("Get the new plug-in", data.GuiUrl);
        }

        [Fact]
        public void MissingValues_TakeTheDefaultsAndNoUpgradeAddress()
        {
            // With no Url element, HasNewUrl is false and GuiUrl stays null even though GetMoreUrl
            // is present; each missing version defaults to 1.0.0.0.
            var data = new VersionCheckData("<PlugIn><GetMoreUrl>ignored</GetMoreUrl></PlugIn>");

            Assert.Equal(new Version(1, 0, 0, 0), data.PlugInOnlineVersion);
            Assert.Equal(new Version(1, 0, 0, 0), data.GuiOnlineVersion);
            Assert.False(data.HasNewUrl);
            Assert.Null(data.GuiUrl);
        }

        [Fact]
        public void BadReplies_AreStoreExceptions()
        {
            // An unclosed root element is not valid XML, and the XmlException is kept as the inner
            // exception.
            var malformed = Assert.Throws<StoreException>(() => new VersionCheckData("<PlugIn>"));
            Assert.IsType<System.Xml.XmlException>(malformed.InnerException);

            // Text that is not a version number fails with its own message; only the message
            // prefix is checked here.
            var badVersion = Assert.Throws<StoreException>(() => new VersionCheckData("<PlugIn><Versions><Plugin>three</Plugin></Versions></PlugIn>"));
            Assert.StartsWith("RenvaTia received invalid version numbers", badVersion.Message);
        }
    }
}
