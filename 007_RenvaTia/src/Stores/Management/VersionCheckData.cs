using System;
using System.Xml;
using RenvaTia.Data;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Represents data returned by a version check
    /// </summary>
    public class VersionCheckData
    {
        XmlDocument responseDocument;
        XPathNavigator nav;

        string plugInUrl = "";
        string guiUrl;

        Version plugInOnlineVersion;
        Version guiOnlineVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public VersionCheckData(string response)
        {
            try
            {
                responseDocument = new XmlDocument();
                // With a null resolver, external resources referenced by the reply are not fetched
                // while the XML is loaded.
                responseDocument.XmlResolver = null;
                responseDocument.LoadXml(response);
            }
            catch (XmlException ex)
            {
                // Malformed XML is reported as a StoreException, so callers handle a single
                // exception type.
                throw new StoreException(ex.Message, ex);
            }

            nav = responseDocument.CreateNavigator();

            ProcessVersions();
        }

        /// <summary>
        /// Gets the navigator.
        /// </summary>
        /// <value>The navigator.</value>
        public XPathNavigator Navigator
        {
            get { return nav; }
        }

        // Online version of the plug-in
        public Version PlugInOnlineVersion
        {
            get { return plugInOnlineVersion; }
        }

        // Online version of the GUI
        public Version GuiOnlineVersion
        {
            get { return guiOnlineVersion; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has upgraded URL.
        /// </summary>
        public bool HasNewUrl
        {
            get { return plugInUrl.Length > 0; }
        }

        /// <summary>
        /// Gets the GUI URL.
        /// </summary>
        /// <value>The GUI URL.</value>
        public string GuiUrl
        {
            get { return guiUrl; }
        }

        /// <summary>
        /// Gets the PlugIn URL.
        /// </summary>
        /// <value>The PlugIn URL.</value>
        public string PlugInUrl
        {
            get { return plugInUrl; }
        }

        /// <summary>
        /// Processes the xml and converts it into the data
        /// </summary>
        private void ProcessVersions()
        {
            // A missing plug-in URL becomes an empty string, so HasNewUrl reports false instead of
            // failing.
            plugInUrl = XPathUtility.Evaluate(nav, "//PlugIn/Url", "");

            try
            {
                // Missing versions default to 1.0.0.0. A value that is present but malformed makes
                // the Version constructor throw, and that is turned into a StoreException.
                plugInOnlineVersion = new Version(XPathUtility.Evaluate(nav, "//PlugIn/Versions/Plugin", "1.0.0.0"));
                guiOnlineVersion = new Version(XPathUtility.Evaluate(nav, "//PlugIn/Versions/RenvaTia", "1.0.0.0"));
            }
            catch (Exception ex)
            {
                throw new StoreException(
                    "RenvaTia received invalid version numbers from the online update server.\n\n" +
                    "Please check with customer support.", ex);
            }

            // guiUrl is read only when a plug-in URL is present; otherwise it stays null.
            if (plugInUrl.Length > 0)
            {
                guiUrl = XPathUtility.Evaluate(nav, "//PlugIn/GetMoreUrl", "");
                // Each CRLF pair becomes a space, e.g. "a\r\nb" becomes "a b"; a lone \n is left
                // as it is.
                guiUrl = Regex.Replace(guiUrl, @"\r\n", " ");
            }
        }
    }
}
