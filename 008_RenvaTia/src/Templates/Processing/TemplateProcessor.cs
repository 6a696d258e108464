using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Compiles the XSL of templates and tokens, to tell whether it can be processed
    /// </summary>
    public static class TemplateProcessor
    {
        /// <summary>
        /// Checks that the template's XSL compiles
        /// </summary>
        public static ProcessingResult ValidateTemplate(TemplateEntity template)
        {
            return Check(() => Compile(template.Xsl));
        }

        /// <summary>
        /// Checks that the XSL of a token (XSL markup with {xpath} parts) compiles
        /// </summary>
        public static ProcessingResult Validate(string xsl)
        {
            return Check(() => Compile(TokenProcessor2.GetTokenXsl(xsl, false)));
        }

        /// <summary>
        /// Checks that the {xpath} parts of plain token text (a file name, a folder) compile
        /// </summary>
        public static ProcessingResult ValidateTokens(string text)
        {
            return Check(() => Compile(TokenProcessor2.GetTokenXsl(text, true)));
        }

        /// <summary>
        /// Compiles the given XSL stylesheet; no scripts, no document(), nothing loaded from outside
        /// </summary>
        public static XslCompiledTransform Compile(string xsl)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };

            using (XmlReader reader = XmlReader.Create(new StringReader(xsl ?? string.Empty), readerSettings))
            {
                // read as xml first: text that is no xml is refused by the reader itself
                XPathDocument stylesheet = new XPathDocument(reader);

                XslCompiledTransform transform = new XslCompiledTransform();
                transform.Load(stylesheet, XsltSettings.Default, null);

                return transform;
            }
        }

        /// <summary>
        /// The result of the check: what the XSL or XML reader refused, if anything
        /// </summary>
        static ProcessingResult Check(Action compile)
        {
            try
            {
                compile();
                return new ProcessingResult(null);
            }
            catch (XsltException ex)
            {
                return new ProcessingResult(ex);
            }
            catch (XmlException ex)
            {
                return new ProcessingResult(ex);
            }
        }
    }
}
