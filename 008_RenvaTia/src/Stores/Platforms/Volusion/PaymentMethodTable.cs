using System;
using System.Collections.Generic;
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
    /// Handles a Shipwork's Table of PaymentMethodCodes -> PaymentMethodNames.
    /// The xml in the DB is converted into a collection of PaymentMethod2 objects.
    /// </summary>
    public class PaymentMethodRegistry
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (PaymentMethodRegistry));

        VolusionStoreEntity volusionStore = null;

        // <number, text>
        Dictionary<int, PaymentMethod2> paymentMethods = new Dictionary<int, PaymentMethod2>();

        /// <summary>
        /// Create a new Payment Methods Table
        /// </summary>
        public PaymentMethodRegistry(VolusionStoreEntity store)
        {
            volusionStore = store;

            ParseXml();
        }

        /// <summary>
        /// The number of payment methods in the table
        /// </summary>
        public int GetCount()
        {
            return paymentMethods.Count;
        }

        /// <summary>
        /// The Table's XML was saved to the store's PaymentMethods field. Read this XML and
        /// convert it into a collection of PaymentMethod2 objects.
        /// </summary>
        private void ParseXml()
        {
            const string nodePath = PaymentMethodTableConstants.TAG_PAYMENTMETHOD;
            
            try
            {
                var volusionMethodList = volusionStore.PaymentMethods;

                // does the store have payment methods defined?
                if (volusionMethodList.Length == 0)
                {
                    paymentMethods.Clear();
                    return;
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(volusionMethodList);

                paymentMethods.Clear();

                XPathNodeIterator nodeIterator = doc.CreateNavigator().Select(nodePath);

                while (nodeIterator.MoveNext())
                {
                    // Create a new Payment Method for this entry
                    int number = XPathReader.Evaluate(nodeIterator.Current, nodePath, 0);
                    string code = XPathReader.Evaluate(nodeIterator.Current, nodePath, "");
                    string name = XPathReader.Evaluate(nodeIterator.Current, nodePath, "");
                    
                    PaymentMethod2 method = new PaymentMethod2();
                    method.SetId(number);
                    method.SetCode(code);
                    method.Name = name;

                    paymentMethods[number] = method;
                }

            }
            catch (XmlException)
            {
                log.ErrorFormat("Error msg: {0}");
            }
        }

        /// <summary>
        /// Get the Payment Method that corresponds to the specified payment method number.
        /// </summary>
        public PaymentMethod2 GetPaymentMethod(int number)
        {
            if (paymentMethods.ContainsKey(number))
                return paymentMethods[number];
            else
                return null;
        }

        /// <summary>
        /// Save the specified CSV File as the store's PaymentMethods
        /// </summary>
        public void SaveFromCsv(string paymentMethodsCsvData)
        {
            const string nodePath = PaymentMethodTableConstants.TAG_PAYMENTMETHOD;

            try
            {
                // Begin building our xml document for the payment methods
                StringBuilder methodsXmlBuilder = new StringBuilder(100);
                using (TextWriter methodsWriter = new StringWriter(methodsXmlBuilder))
                {
                    XmlTextWriter xmlWriter = new XmlTextWriter(methodsWriter);

                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement(nodePath);

                    // Open the CSV reader
                    using (StringReader is0 = new StringReader(paymentMethodsCsvData))
                    using (CsvReader csvReader = new CsvReader(is0, true))
                    {
                        while (csvReader.ReadNextRecord())
                        {
                            // Extract csv data
                            var code = csvReader[PaymentMethodTableConstants.CSV_CODE];
                            var name = csvReader[PaymentMethodTableConstants.CSV_VALUE];
                            var num = csvReader[PaymentMethodTableConstants.CSV_VALUE];

                            // Write to xml
                            xmlWriter.WriteStartElement(PaymentMethodTableConstants.TAG_PAYMENTMETHOD);
                            xmlWriter.WriteAttributeString(PaymentMethodTableConstants.ATTRIBUTE_CODE, code);
                            xmlWriter.WriteAttributeString(PaymentMethodTableConstants.ATTRIBUTE_NAME, name);
                            xmlWriter.WriteAttributeString(PaymentMethodTableConstants.ATTRIBUTE_NUMBER, num);
                            xmlWriter.WriteEndElement();
                        }
                    }
 
                    // close xml doc.
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Close();
                }
                
                // save xml into store table
                volusionStore.PaymentMethods = methodsXmlBuilder.ToString();
            }
            catch (ArgumentException ae)
            {
                throw new VolusionException(PaymentMethodTableConstants.ERRORMESSAGE_CSV + ae.Message, ae);
            }
            catch (EndOfStreamException se)
            {
                throw new VolusionException(PaymentMethodTableConstants.ERRORMESSAGE_CSV + se.Message, se);
            }
            catch (MalformedCsvException me)
            {
                throw new VolusionException(PaymentMethodTableConstants.ERRORMESSAGE_CSV + me.Message, me);
            }
        }
    }

    /// <summary>
    /// A single entry of the store's payment method table.
    /// </summary>
    public class PaymentMethod2
    {
        private int number;
        private string code;
        private string name;

        public int GetId()
        {
            return number;
        }

        public void SetId(int value)
        {
            number = value;
        }

        public string GetCode()
        {
            return code;
        }

        public void SetCode(string value)
        {
            code = value;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
