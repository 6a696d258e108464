using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.Utility;
using log4net;
using System.IO;
using System.Text;
using Selteza.Shared.IO.Text.Csv;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared;

namespace RenvaTia.Stores.Platforms.Volusion
{
    /// <summary>
    /// Handles a Shipwork's Table of ShipmentMethodCodes -> ShipmentMethodNames.
    /// </summary>
    public class ShipmentMethodRegistry
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (ShipmentMethodRegistry));

        VolusionStoreEntity volusionStore = null;

        // <number, name>
        Dictionary<int, string> shipmentMethods = new Dictionary<int, string>();

        /// <summary>
        /// Create a new Shipment Methods Table.
        /// </summary>
        public ShipmentMethodRegistry(VolusionStoreEntity store)
        {
            volusionStore = store;

            ParseXml();
        }

        /// <summary>
        /// The number of shipment methods in the table.
        /// </summary>
        public int GetCount()
        {
            return shipmentMethods.Count;
        }

        /// <summary>
        /// The parse method of the Shipment Methods attribute in the Volusion Store Entity.
        /// </summary>
        private void ParseXml()
        {
            const string nodePath = ShipmentMethodTableConstants.TAG_SHIPPINGMETHOD;
            
            try
            {
                var methodsXml = volusionStore.ShipmentMethods;

                // Does the store have shipment methods defined in XML?
                if (methodsXml.Length == 0)
                {
                    shipmentMethods.Clear();
                    return;
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(methodsXml);

                shipmentMethods.Clear();

                XPathNodeIterator nodeIterator = doc.CreateNavigator().Select(nodePath);

                while (nodeIterator.MoveNext())
                {
                    // Read the shipment method for this entry
                    int number = XPathReader.Evaluate(nodeIterator.Current, nodePath, 0);
                    string name = XPathReader.Evaluate(nodeIterator.Current, nodePath, "");

                    shipmentMethods[number] = name;
                }
            }
            catch (XmlException)
            {
                log.Error("Error msg: {0},");
            }
        }

        /// <summary>
        /// Get the shipment method name associated with the specified method number.
        /// </summary>
        public string GetShipmentMethodName(int number)
        {
            if (shipmentMethods.ContainsKey(number))
                return shipmentMethods[number];
            else
                return string.Format(ShipmentMethodTableConstants.ERRORMESSAGE_MISSINGSHIPMENTMETHOD, number);
        }

        /// <summary>
        /// Takes String data of a Shipment Methods CSV File, and Loads them into the store as an Xml Document.
        /// </summary>
        /// <param name="shipmentMethodsCsvData">the string data of a Shipment Methods CSV Files.</param>
        [ActionTiming]
        public void SaveFromCsv(string shipmentMethodsCsvData)
        {
            const string nodePath = ShipmentMethodTableConstants.TAG_SHIPPINGMETHOD;

            try
            {
                // Begin building our xml document for the shipment methods
                StringBuilder methodsXmlBuilder = new StringBuilder(100);
                using (TextWriter methodsWriter = new StringWriter(methodsXmlBuilder))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(methodsWriter);

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement(nodePath);

                    // Open the CSV reader
                    using (StringReader is0 = new StringReader(shipmentMethodsCsvData))
                    using (CsvReader csvReader = new CsvReader(is0, true))
                    {
                        // The newer version of Volusion uses LongCodeName as the field name
                        // while the older versions use simply Name as the field name.
                        bool isNewVersion = !(((IEnumerable<string>)csvReader.HeaderFields).Contains(ShipmentMethodTableConstants.CSV_CODENAMEOLD, StringComparer.InvariantCultureIgnoreCase));

                        while (csvReader.ReadNextRecord())
                        {
                            string number = "";
                            string name = "";

                            if (isNewVersion)
                            {
                                number = csvReader[ShipmentMethodTableConstants.CSV_NUMBERNEW];
                                name = csvReader[ShipmentMethodTableConstants.CSV_CODENAMENEW];
                            }
                            else
                            {
                                number = csvReader[ShipmentMethodTableConstants.CSV_NUMBEROLD];
                                name = csvReader[ShipmentMethodTableConstants.CSV_CODENAMEOLD];
                            }

                            // Write to xml
                            xmlWriter.WriteStartElement(ShipmentMethodTableConstants.TAG_SHIPPINGMETHOD);
                            xmlWriter.WriteAttributeString(ShipmentMethodTableConstants.ATTRIBUTE_NUMBER, number);
                            xmlWriter.WriteAttributeString(ShipmentMethodTableConstants.ATTRIBUTE_NAME, name);
                            xmlWriter.WriteEndElement();
                        }
                    }

                    // Close XML doc
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Close();
                }
                
                // save xml into Volusion store
                volusionStore.ShipmentMethods = methodsXmlBuilder.ToString();
                
                shipmentMethods.Clear();

                ParseXml();
            }
            catch (ArgumentException ae)
            {
                throw new VolusionException(ShipmentMethodTableConstants.ERRORMESSAGE_CSV + ae.Message, ae);
            }
            catch (EndOfStreamException se)
            {
                throw new VolusionException(ShipmentMethodTableConstants.ERRORMESSAGE_CSV + se.Message, se);
            }
            catch (MalformedCsvException me)
            {
                throw new VolusionException(ShipmentMethodTableConstants.ERRORMESSAGE_CSV + me.Message, me);
            }
        }
    }
}
