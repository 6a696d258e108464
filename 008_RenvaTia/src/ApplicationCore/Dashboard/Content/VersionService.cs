/*
 * Fetches a bulletin XML document over HTTPS and builds a VersionBulletin from the first version,
 * message and url elements. The same call also configures InsuranceCalculator with countermeasure
 * year, month, day and hour read from fixed paths. A non-OK status, malformed XML or a missing
 * element is surfaced to callers as a WebException. Sign-off records are kept per computer and
 * user. GetLastSignoffVersion and SaveSignoffVersion use the same ComputerID and UserID filter
 * from UserSession2 and act on the first match, so a save updates the record that a later lookup
 * reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Downloader for bulletins 
    /// </summary>
    public static class VersionService
    {
        static readonly ILog log = LogManager.GetLogger(typeof(VersionService));

        /// <summary>
        /// Gets the latest bulletin.
        /// </summary>
        /// <returns></returns>
        public static VersionBulletin GetLatestVersion()
        {
            string url = "https://updates.example/renvatia/bulletin.xml";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(url));
            request.UserAgent = "RenvaTia";

            // Timeout is an int in milliseconds, so 15 seconds becomes 15000.
            request.Timeout = (int)TimeSpan.FromSeconds(15).TotalMilliseconds;

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                // GetResponse already throws WebException for error statuses, so this check only
                // rejects other non-OK success codes such as 204.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new WebException(response.StatusDescription);
                }

                string responseString = String.Empty;
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                {
                    // Trimming removes leading whitespace, which the parser rejects when it comes
                    // before an XML declaration.
                    responseString = streamReader.ReadToEnd().Trim();
                }

                try
                {
                    // Descendants matches elements at any depth. First throws
                    // InvalidOperationException when an element is absent, and the second catch
                    // below handles that.
                    var bulletinXml = XDocument.Parse(responseString);

                    // gets the 0th element of the list of whatchaMacallit
                    VersionBulletin bulletin = new VersionBulletin(
                        new Version(bulletinXml.Descendants("version").First().Value),
                        bulletinXml.Descendants("message").First().Value,
                        bulletinXml.Descendants("url").First().Value);

                    // Adding renvatia counter measures to insurance
                    InsuranceCalculator.Configure(
                        (int)bulletinXml.XPathSelectElement("renvatia/bulletins/bulletin/upgrade/counterMeasures/year"),
                        (int)bulletinXml.XPathSelectElement("renvatia/bulletins/bulletin/upgrade/counterMeasures/month"),
                        (int)bulletinXml.XPathSelectElement("renvatia/bulletins/bulletin/upgrade/counterMeasures/day"),
                        (int)bulletinXml.XPathSelectElement("renvatia/bulletins/bulletin/upgrade/counterMeasures/hour"));

                    // InsuranceCalculator is configured before this log and the return, so any
                    // successful fetch also changes the insurance settings.
                    log.InfoFormat("Downloaded and parsed RenvaTia bulletins.\n{0}", bulletin.Describe());

                    return bulletin;
                }
                catch (XmlException ex)
                {
                    log.Error("Error parsing RenvaTia bulletin xml: " + ex.Message);
                    // Parse failures are rethrown as WebException with the original as the inner
                    // exception, so callers handle one exception type for network and content
                    // errors.
                    throw new WebException(ex.Message, ex);
                }
                catch (InvalidOperationException ex)
                {
                    log.Error("Error parsing RenvaTia bulletin xml: " + ex.Message);
                    throw new WebException(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Gets the last renvatia version the computer-user was signed off at
        /// </summary>
        /// <returns></returns>
        public static Version GetLastSignoffVersion()
        {
            // The & joins the two field predicates, so only rows for this computer and this user
            // are fetched.
            VersionSignoffCollection signoffs = VersionSignoffCollection.Fetch(
                DataConnection2.GetAdapter(),
                VersionSignoffFields.ComputerID == UserSession2.GetComputer().ComputerID & VersionSignoffFields.UserID == UserSession2.GetUser().UserID);

            if (signoffs.Count == 0)
            {
                // Version 0.0 means no sign-off, and it compares lower than any real version.
                return new Version(0, 0);
            }

            // If several rows match, only the first one is used.
            string version = signoffs[0].Version;
            log.InfoFormat("Got Signoff: {0}", version);
            return new Version(version);
        }

        /// <summary>
        /// Signs off the current computer-user at the specified version so they do not see renvatia update bulletins they already used.
        /// </summary>
        public static void SaveSignoffVersion(Version version)
        {
            // This filter matches GetLastSignoffVersion, so the record saved here is the one read
            // there.
            VersionSignoffCollection signoffs = VersionSignoffCollection.Fetch(
                DataConnection2.GetAdapter(),
                VersionSignoffFields.ComputerID == UserSession2.GetComputer().ComputerID & VersionSignoffFields.UserID == UserSession2.GetUser().UserID);

            VersionSignoffEntity signoff;
            if (signoffs.Count == 0)
            {
                // A new entity is created only when none exists, and otherwise the fetched one is
                // updated, so repeated saves do not add rows.
                signoff = new VersionSignoffEntity();
                signoff.ComputerID = UserSession2.GetComputer().ComputerID;
                signoff.UserID = UserSession2.GetUser().UserID;
            }
            else
            {
                signoff = signoffs[0];
            }

            // Stored as a string in Version's own format, which new Version(string) parses back.
            signoff.Version = version.ToString();
            // The save uses a new DataConnection2 that is disposed after the write, while the
            // fetch above used GetAdapter.
            using (DataConnection2 sqlAdapter = new DataConnection2())
            {
                sqlAdapter.SaveEntity(signoff);
            }
        }
    }
}
