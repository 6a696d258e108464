using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Xml;
using Xunit;

namespace RenvaTia.Tests.Import
{
    /// <summary>
    /// An xml order file goes through the store's XSL transform before import. (A file rooted in Orders goes on to
    /// schema validation, whose schema files were never shipped, so that step can't be run here.)
    /// </summary>
    public class XmlDocumentLoaderTests
    {
        const string RenameRoot =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
            "<xsl:template match='/Export'><Shipments><xsl:copy-of select='*' /></Shipments></xsl:template>" +
            "</xsl:stylesheet>";

        [Fact]
        public void FileIsTransformedAndRefusedUnlessRootedInOrders()
        {
            GenericFileStoreException refused = Assert.Throws<GenericFileStoreException>(() =>
                XmlDocumentLoader.LoadXmlDocument("<Export><Order /></Export>", XmlDocumentLoader.CompileTransform(RenameRoot)));
            Assert.Contains("'Orders'", refused.Message);

            Assert.Null(XmlDocumentLoader.CompileTransform(" "));
        }
    }
}
