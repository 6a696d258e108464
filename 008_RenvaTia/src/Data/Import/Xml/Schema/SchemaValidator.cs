/*
 * Validates an XmlDocument against two schemas read from embedded resources: the shipment schema
 * on every call, plus either the order or the notes schema depending on the schema kind. Each
 * schema is read on first use and cached in a static dictionary under a lock, so later calls reuse
 * the same XmlSchema object. Validation errors are logged and returned to the caller, while
 * warnings are only logged.
 */
using System.Collections.Generic;
using System.Xml;
using log4net;
using System.IO;
using System.Reflection;
using System.Xml.Schema;
using Selteza.Shared;

namespace RenvaTia.Data.Import.Xml.Schema
{
    public static class SchemaValidator
    {
        /// <summary>
        /// Log
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(SchemaValidator));
        /// <summary>
        /// Shared schema files we should use for validation
        /// </summary>
        static Dictionary<string, XmlSchema> sharedSchemas = new Dictionary<string, XmlSchema>();

        /// <summary>
        /// Return a list of all schema validation errors.
        /// </summary>
        public static List<string> ValidateDocument(XmlDocument document, SchemaKind schemaKind)
        {
            var errors = new List<string>();

            XmlSchema shippingSchema = GetSchema(EmbeddedResourceFullFileNames.ShipmentModultorBase);
            // Only SchemaKind.Standard2 selects the order schema; every other kind gets the notes
            // schema.
            XmlSchema orderSchema = GetSchema(schemaKind == SchemaKind.Standard2 ? EmbeddedResourceFullFileNames.OrderModultorBase : EmbeddedResourceFullFileNames.NotesModultorBase);

            // With no resolver, the schema set does not fetch external includes or imports when it
            // compiles.
            document.Schemas.XmlResolver = null;
            document.Schemas.Add(shippingSchema);
            document.Schemas.Add(orderSchema);
            
            // Because a handler is passed, problems are reported to it instead of being thrown,
            // and checking starts at the root element.
            document.Validate((sender, arg) =>
            {
                if (arg.Severity == XmlSeverityType.Error)
                {
                    log.ErrorFormat("Schema validation error: {0}", arg.Message);
                    errors.Add(arg.Message);
                }
                else
                {
                    log.WarnFormat("Schema validation warning: {0}", arg.Message);
                }
            }, document.DocumentElement);

            // An empty list means no errors were reported; warnings are never included.
            return errors;
        }

        /// <summary>
        /// Gets the schema class needed for validation.
        /// </summary>
        /// <param name="fullResourceFileName">Full resource file name of the embedded schema.</param>
        private static XmlSchema GetSchema(string fullResourceFileName)
        {
            // The lock makes the check-then-add atomic, so two callers cannot both add the same
            // key, which Dictionary.Add would reject.
            lock (sharedSchemas)
            {
                //If this list does not contain the schema we will load it
                if (!sharedSchemas.ContainsKey(fullResourceFileName))
                {
                    // The resource name is the namespace prefix plus the file name, so "X.xsd" is
                    // looked up as "RenvaTia.Data.Import.Xml.Schema.X.xsd".
                    Stream schemaStream = Assembly.GetAssembly(typeof(SchemaValidator)).GetManifestResourceStream(
                        string.Format("RenvaTia.Data.Import.Xml.Schema.{0}", fullResourceFileName));

                    try
                    {
                        sharedSchemas.Add(fullResourceFileName, XmlSchema.Read(schemaStream, null));
                    }
                    finally
                    {
                        // GetManifestResourceStream returns null when no resource matches the
                        // name.
                        if (schemaStream != null)
                        {
                            schemaStream.Dispose();
                        }
                    }
                }

                return sharedSchemas[fullResourceFileName];
            }
        }
    }
}
