using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using RenvaTia.Data.Import.Xml.Schema;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Xml
{
    /// <summary>
    /// Utility class for working with XSL transforms
    /// </summary>
    public static class XmlDocumentLoader
    {
        /// <summary>
        /// Compile the given XSL into a transform
        /// </summary>
        public static XslCompiledTransform CompileTransform(string transformXsl)
        {
            if (string.IsNullOrWhiteSpace(transformXsl))
            {
                return null;
            }

            try
            {
                using (var streamReader = new StringReader(transformXsl))
                {
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    readerSettings.DtdProcessing = DtdProcessing.Parse;
                    readerSettings.XmlResolver = null;

                    var xmlReader = XmlReader.Create(streamReader, readerSettings);
                    XsltSettings xsltSettings = new XsltSettings();
                    xsltSettings.EnableDocumentFunction = true;
                    xsltSettings.EnableScript = true;

                    XslCompiledTransform compiledTransform = new XslCompiledTransform();

                    compiledTransform.Load(xmlReader, xsltSettings, null);

                    return compiledTransform;
                }
            }
            catch (XsltException ex)
            {
                throw new GenericFileStoreException(string.Format("{0} (Line {1}, Position {2})", ex.Message, ex.LineNumber, 
                    ex.LinePosition), ex);
            }
            catch (XmlException xmlEx)
            {
                throw new GenericFileStoreException(string.Format("{0} (Line {1}, Position {2})", xmlEx.Message, xmlEx.LineNumber,
                    xmlEx.LinePosition), xmlEx);
            }
        }

        /// <summary>
        /// Load the specified filename and produce a well-formed XmlDocument based on the transform when necessary.
        /// </summary>
        public static XmlDocument LoadDocumentFromFile(string filename, string transformXsl)
        {
            try
            {
                return LoadXmlDocument(File.ReadAllText(filename), CompileTransform(transformXsl));
            }
            catch (IOException ex)
            {
                throw new GenericFileStoreException("RenvaTia could not load the specified file:\n" + ex.Message, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new GenericFileStoreException("RenvaTia could not load the specified file:\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Load the specified filename and produce a well-formed XmlDocument based on the transform when necessary.
        /// </summary>
        /// <param name="putativeXmlData">The data that is supposed to be XML it may not be, if not we attempt to translate based on the information in the <see cref="XslCompiledTransform"/>.</param>
        /// <param name="xmlTransform">The XSL transform.</param>
        public static XmlDocument LoadXmlDocument(string putativeXmlData, XslCompiledTransform xmlTransform)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(putativeXmlData);

                if (xmlTransform != null)
                {
                    xmlDocument = GetTransformedXmlDocument(xmlDocument, xmlTransform);
                }

                if (xmlDocument.DocumentElement.NamespaceURI.Length > 0 || xmlDocument.DocumentElement.LocalName != "Orders")
                {
                    throw new GenericFileStoreException("The specified file is not the proper format. Root element should be named 'Orders'.");
                }

                List<string> errors = SchemaValidator.ValidateDocument(xmlDocument, SchemaKind.Standard2);
                if (errors.Count > 0)
                {
                    throw new GenericFileStoreException("The specified file is not the proper format.\n\n" + errors[0]);
                }

                return xmlDocument;
            }
            catch (XsltException ex)
            {
                throw new GenericFileStoreException("RenvaTia could not load the specified file:\n" + ex.Message, ex);
            }
            catch (XmlException ex)
            {
                throw new GenericFileStoreException("RenvaTia could not load the specified file:\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// All document data flows through a transformation which applies XSL modifications to the raw XML document before import
        /// </summary>
        private static XmlDocument GetTransformedXmlDocument(XmlDocument inputDocument, XslCompiledTransform xmlTransform)
        {
            Encoding encoding = (Encoding) xmlTransform.OutputSettings.Encoding.Clone();

            using (MemoryStream intermediateTransformStream = new MemoryStream())
            using (StreamWriter encodingStream = new StreamWriter(intermediateTransformStream, encoding))
            {
                XmlWriterSettings output = xmlTransform.OutputSettings.Clone();
                output.CheckCharacters = false;

                XsltArgumentList arguments = new XsltArgumentList();
                arguments.AddExtensionObject("urn:invoke-renvatia", new LegacyXsltExtension());

                // Apply the Xsl transform
                using (XmlWriter nonCommentWriter = XmlWriter.Create(encodingStream, output))
                {
                    xmlTransform.Transform(inputDocument, arguments, nonCommentWriter);

                    // Go back to the begining of the stream, and start reading in the new document
                    intermediateTransformStream.Flush();
                    intermediateTransformStream.Position = 0;

                    // Create a document that contains the results of the Xsl transform
                    using (StreamReader reader = new StreamReader(intermediateTransformStream, encoding))
                    {
                        XmlDocument transformedDocument = new XmlDocument();
                        transformedDocument.Load(reader);

                        return transformedDocument;
                    }
                }
            }
        }
    }
}
