/*
 * Builds a list of StoreTypeDetails from a license details XML document. The constructor selects
 * nodes with an XPath expression obtained from ResourceLookup.CreateTimeout. For each selected
 * node it evaluates further expressions to set the Name and the store type code text. GetItems
 * then hands out the finished list.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// License Notices
    /// </summary>
    public class LicenseItemList
    {
        /// <summary>
        /// Filled only in the constructor, in document order, and stays empty when the selection
        /// matches no nodes.
        /// </summary>
        List<StoreTypeDetails> items;

        /// <summary>
        /// Create a Notices object from license details xml
        /// </summary>
        public LicenseItemList(XmlDocument xml)
        {
            int stringKey = 5;
            items = new List<StoreTypeDetails>();
            XPathNavigator document = xml.CreateNavigator();

            foreach (XPathNavigator navigator in document.Select(ResourceLookup.CreateTimeout("", stringKey)))
            {
                XPathNavigator noticeDocument = navigator;

                StoreTypeDetails notice = new StoreTypeDetails
                {
                    Name = XPathReader.Evaluate(noticeDocument, ResourceLookup.CreateTimeout("", stringKey), string.Empty)
                };
                notice.SetStoreTypeCodeText(XPathReader.Evaluate(noticeDocument, ResourceLookup.CreateTimeout("", stringKey), string.Empty));

                items.Add(notice);
            }
        }

        /// <summary>
        /// License notices
        /// </summary>
        public List<StoreTypeDetails> GetItems()
        {
            // Returns the field itself, so a caller that adds or removes entries changes this
            // object's list.
            return items;
        }
    }
}
