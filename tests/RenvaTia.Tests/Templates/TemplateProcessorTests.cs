using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Tokens;
using Xunit;

namespace RenvaTia.Tests.Templates
{
    /// <summary>Template and token XSL: checked before a template's output format may be chosen or a token saved, and run over the data.</summary>
    public class TemplateProcessorTests
    {
        const string Stylesheet = "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>{0}</xsl:stylesheet>";

        [Fact]
        public void TemplateXslIsValidatedOrRefused()
        {
            Assert.True(TemplateProcessor.ValidateTemplate(new TemplateEntity { Xsl = string.Format(Stylesheet, "<xsl:template match='/'><b><xsl:value-of select='//Order/Number'/></b></xsl:template>") }).Success);

            ProcessingResult refused = TemplateProcessor.ValidateTemplate(new TemplateEntity { Xsl = string.Format(Stylesheet, "<xsl:template match='/'><xsl:value-of select='//Order['/></xsl:template>") });
            Assert.False(refused.Success);
            Assert.IsAssignableFrom<XsltException>(refused.Exception);

            Assert.False(TemplateProcessor.ValidateTemplate(new TemplateEntity { Xsl = string.Empty }).Success);
        }

        [Fact]
        public void TokenTextIsFilledFromTheData()
        {
            XPathNavigator data = new XPathDocument(new StringReader("<Order><Number>1001</Number><Item/><Item/></Order>")).CreateNavigator();

            Assert.Equal("Invoice 1001 & <copy>.pdf", TokenProcessor2.ReplaceTokens("Invoice {//Order/Number} & <copy>.pdf", data, true));
            Assert.Equal("2 items for 1001", TokenProcessor2.ReplaceTokens("<xsl:value-of select='count(//Item)'/> items for {//Order/Number}", data, false));
            Assert.Throws<TemplateTokenException>(() => TokenProcessor2.ReplaceTokens("{//Order[}", data, true));
        }

        // Plain text (file names, folders) keeps what is typed and only its {xpath} parts are checked; XSL token text must be markup;
        // text has tokens when it holds an {xpath} part or an XSL element
        [Fact]
        public void TokenTextRules()
        {
            Assert.True(TemplateProcessor.ValidateTokens(@"C:\Orders & Co\{//Order/Number}.html").Success);
            Assert.False(TemplateProcessor.ValidateTokens("{//Order[}").Success);
            Assert.False(TemplateProcessor.ValidateTokens("Order {}").Success);

            Assert.True(TemplateProcessor.Validate("<xsl:if test='//Order'>{//Order/Number}</xsl:if>").Success);
            Assert.False(TemplateProcessor.Validate("<xsl:if test='//Order'>open").Success);
            Assert.False(TemplateProcessor.Validate("<xsl:nosuch/>").Success);

            Assert.True(TokenProcessor2.HasTokens("Shipped {//Order/Number}"));
            Assert.True(TokenProcessor2.HasTokens("<xsl:value-of select='//Order/Number'/>"));
            Assert.False(TokenProcessor2.HasTokens("Shipped"));
            Assert.False(TokenProcessor2.HasTokens(null));
        }
    }
}
