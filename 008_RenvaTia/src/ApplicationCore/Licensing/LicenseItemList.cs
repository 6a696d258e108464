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
        List<StoreTypeDetails> items;

        /// <summary>
        /// Create a Notices object from license details xml
        /// </summary>
        public LicenseItemList(XmlDocument xml)
        {
            int stringKey = 5;
            items = new List<StoreTypeDetails>();
            XPathNavigatorEx document = new XPathNavigatorEx(xml);

            foreach (XPathNavigator navigator in document.Select(ResourceLookup.CreateTimeout("", stringKey)))
            {
                XPathNavigatorEx noticeDocument = new XPathNavigatorEx(navigator, document.InternalNavigator);

                StoreTypeDetails notice = new StoreTypeDetails
                {
                    Name = XPathReader.SelectText(noticeDocument, ResourceLookup.CreateTimeout("", stringKey), string.Empty)
                };
                notice.SetStoreTypeCodeText(XPathReader.SelectText(noticeDocument, ResourceLookup.CreateTimeout("", stringKey), string.Empty));

                items.Add(notice);
            }
        }

        /// <summary>
        /// License notices
        /// </summary>
        public List<StoreTypeDetails> GetItems()
        {
            return items;
        }
    }
}
