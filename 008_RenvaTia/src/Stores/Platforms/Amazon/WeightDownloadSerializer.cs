/*
 * Stores a list of AmazonOperationType values in a store's WeightDownloads text as XML, with a
 * root "weights" element holding one "weight" element per value containing its integer.
 * SetWeightDownloads validates its arguments and serializes through ToXml. GetWeightDownloads
 * reads the text back through FromXml. GetDescription maps each value to a label string and plays
 * no part in the XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Platforms.Amazon
{
    /// <summary>
    /// Utility functions for importing weights from Amazon
    /// </summary>
    public static class WeightDownloadSerializer
    {
        /// <summary>
        /// Returns a string representation of weight download type
        /// </summary>
        public static string GetDescription(AmazonOperationType value)
        {
            // Unknown and any value without a case both yield "PackageWeight".
            switch (value)
            {
                case AmazonOperationType.Pending: return "SubmittedWeight";
                case AmazonOperationType.Shipped: return "RequestedWeight";
                case AmazonOperationType.Unknown: return "PackageWeight";
                case AmazonOperationType.Cancelled: return "OrderedWeight";
                case AmazonOperationType.Delivered: return "ActualWeight";
                default: return "PackageWeight";
            }
        }

        /// <summary>
        /// Convert the list of preferences to an XML  string
        /// </summary>
        private static string ToXml(List<AmazonOperationType> weightDownloadPreferences)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                // Output is flushed before the string is read, so everything written reaches the
                // StringWriter.
                XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
                // Writes an XML declaration marked standalone. Because the target is a
                // StringWriter, the declared encoding is UTF-16.
                xmlTextWriter.WriteStartDocument(true);

                xmlTextWriter.WriteStartElement("weights");
                // Keeps list order and duplicates. A value whose integer is 3 becomes a "weight"
                // element with text "3".
                weightDownloadPreferences.ForEach(x => xmlTextWriter.WriteElementString("weight", ((int) x).ToString()));
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndDocument();
                xmlTextWriter.Flush();

                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Parse the store's weight download preference XML blob
        /// </summary>
        private static List<AmazonOperationType> FromXml(string xml)
        {
            List<AmazonOperationType> weightDownloadPreferences = new List<AmazonOperationType>();

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(xml);

                // The leading "//" finds "weights" elements at any depth, not only at the root.
                XmlNodeList weightElementList = xmlDocument.SelectNodes("//weights/weight");
                foreach (XmlNode weightElementNode in weightElementList)
                {
                    // Integers are cast without checking that they name a defined value.
                    // Non-numeric or overflowing text throws from int.Parse, and that exception is
                    // not caught below.
                    weightDownloadPreferences.Add((AmazonOperationType)int.Parse(weightElementNode.InnerText));
                }

                return weightDownloadPreferences;
            }
            catch (XmlException)
            {
                // Text that is not well-formed XML yields an empty list instead of an exception.
                return new List<AmazonOperationType>();
            }
        }

        /// <summary>
        /// Save the given list of items to the store
        /// </summary>
        public static void SetWeightDownloads(AmazonStoreEntity store, List<AmazonOperationType> weightDownloadPreferences)
        {
            if (store == null)
            {
                throw new ArgumentNullException("store");
            }

            if (weightDownloadPreferences == null)
            {
                throw new ArgumentNullException("weightDownloadPreferences");
            }

            // Replaces any previous value entirely. An empty list stores a "weights" element with
            // no children.
            store.WeightDownloads = ToXml(weightDownloadPreferences);
        }

        /// <summary>
        /// Get the enabled download types from the store into the list
        /// </summary>
        public static List<AmazonOperationType> GetWeightDownloads(AmazonStoreEntity store)
        {
            if (store == null)
            {
                throw new ArgumentNullException("store");
            }

            // Whatever text the store holds is passed to FromXml unchecked.
            return FromXml(store.WeightDownloads);
        }
    }
}
