using System;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// The licence server's answer about a store it was asked for (GetStoreInfo): the licence key and its account status
    /// </summary>
    /// <remarks>Read as LicenseResponse reads its answer (each value from the element named as its member); an answer
    /// holding an error message, or a status that is not one of CustomerAccountStatus, is refused with
    /// RenvaTiaLicenseException</remarks>
    public class XmlLicenseInfo : XmlLicenseBase
    {
        readonly CustomerAccountStatus state;

        /// <summary>
        /// Constructor
        /// </summary>
        public XmlLicenseInfo(XmlDocument xml)
        {
            XPathNavigator navigator = xml.CreateNavigator();

            string error = XPathReader.Evaluate(navigator, AccountVersion.ErrorMessageXPath, string.Empty);
            if (!string.IsNullOrEmpty(error))
            {
                throw new RenvaTiaLicenseException(error);
            }

            Key = XPathReader.Evaluate(navigator, "//" + nameof(Key), string.Empty);

            try
            {
                state = XPathReader.Evaluate(navigator, "//" + AccountVersion.StatusCode, string.Empty).ToEnum<CustomerAccountStatus>();
            }
            catch (ArgumentException ex)
            {
                throw new RenvaTiaLicenseException("The licence server answered an unknown account status.", ex);
            }
        }

        /// <summary>
        /// The store's licence key
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// The account status of the licence
        /// </summary>
        public CustomerAccountStatus GetLicenseState() => state;

        /// <summary>
        /// Whether the licence is active
        /// </summary>
        public bool IsLicenseValid() => state == CustomerAccountStatus.Active;
    }
}
