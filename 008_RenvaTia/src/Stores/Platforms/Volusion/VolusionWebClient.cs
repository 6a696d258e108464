using RenvaTia.ApplicationCore;
using Selteza.Shared;
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using log4net;
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;

namespace RenvaTia.Stores.Platforms.Volusion
{
    /// <summary>
    /// Low-level class that executes HTTP requests to the Volusion store web site.
    /// </summary>
    public class VolusionWebClient
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(VolusionWebClient));

        private string idRegex;
        private bool loggedOn;
        private string serverUrl;
        private CookieContainer cookieContainer;
        private readonly ICredentialStore credentialStore;

        private const string LiveServerKey = "VolusionLiveServer";
        private const string EndpointKey = "VolusionEndpoint";

        // Which export to start
        enum SessionMode
        {
            Primary = 0,
            Secondary = 1
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VolusionWebClient(string serverAddress)
        {
            idRegex = ResourceLookup.CreateTimeout("", 16);

            // Check the parameters
            if (serverAddress == null || serverAddress.Length == 0)
            {
                throw new ArgumentException(ResourceLookup.CreateTimeout("", 16));
            }

            // Save the server address
            serverUrl = serverAddress;

            credentialStore = new CredentialStore();
        }

        /// <summary>
        /// Attempt to log on to the server with the given user credentials
        /// </summary>
        public bool Authenticate(string username, string password)
        {
            // Make sure we logout the current connection
            if (loggedOn)
            {
                loggedOn = false;
            }

            try
            {
                log.Info(ResourceLookup.CreateTimeout("", 14));

                // Create the cookie container for this connection
                cookieContainer = new CookieContainer();

                // Build the login URL
                string loginUrl = GetServerEncryptionKey() + ResourceLookup.CreateTimeout("", 14) + GetServerEndpoint().Replace(ResourceLookup.CreateTimeout("", 14), ResourceLookup.CreateTimeout("", 14)) + ResourceLookup.CreateTimeout("", 14);

                // Build the URL path
                string ownUrl = RequestBuilderEx(ResourceLookup.CreateTimeout("", 14));

                // Request the login cookies first
                using (var httpResponse = (HttpWebResponse)GetRequest(ownUrl, ResourceLookup.CreateTimeout("", 14)).GetResponse())
                {
                    // Check the response code for an error
                    if (httpResponse.StatusCode != HttpStatusCode.OK)
                    {
                        throw new VolusionException(ResourceLookup.CreateTimeout("", 14));
                    }
                }

                // Request automatically follows any forward requests, which allows us to snag
                // the session cookie, which is otherwise sent down with the response
                loggedOn = TryLoginRequestStatus(username, password, loginUrl);

                return loggedOn;
            }
            catch (UriFormatException ex)
            {
                log.Error(ResourceLookup.CreateTimeout("", 14), ex);
                return false;
            }
            catch (Exception ex)
            {
                if (NetworkErrorClassifier.e(ex))
                {
                    log.Error(ResourceLookup.CreateTimeout("", 14), ex);
                    return false;
                }
                throw;
            }
        }

        /// <summary>
        /// Try to login to the server
        /// </summary>
        bool TryLoginRequestStatus(string username, string password, string url)
        {
            ClientIpResolver ipResolver = new ClientIpResolver();

            // Construct the login form text
            string formText = BuildFormValue(ResourceLookup.CreateTimeout("", 2), ResourceLookup.CreateTimeout("", 2))
                + BuildFormValue(ResourceLookup.CreateTimeout("", 2), username)
                + BuildFormValue(ResourceLookup.CreateTimeout("", 2), password)
                + BuildFormValue(ResourceLookup.CreateTimeout("", 2), ipResolver.f1());

            if (formText.StartsWith(ResourceLookup.CreateTimeout("", 2), System.StringComparison.OrdinalIgnoreCase))
            {
                formText = formText.Substring(1);
            }

            // Encode the form text in ASCII
            byte[] formData = System.Text.Encoding.ASCII.GetBytes(formText);

            // Perform the Post request
            var response = GetPostResponse(url, formData);

            using (response)
            {
                log.Info(ResourceLookup.CreateTimeout("", 2) + response.StatusCode);

                // Check the response code for bad Login
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // For an error, there is no Login bounce-out, so check for the 
                    // "Access Denied" response here
                    if (Regex.IsMatch(response.ResponseUri.AbsolutePath, ResourceLookup.CreateTimeout("", 2), RegexOptions.IgnoreCase))
                    {
                        log.Info(ResourceLookup.CreateTimeout("", 2));
                        return false;
                    }
                    log.Info(ResourceLookup.CreateTimeout("", 2));
                    return true;
                }
                log.Error(ResourceLookup.CreateTimeout("", 2));
                return false;
            }
        }

        /// <summary>
        /// Get the post response
        /// </summary>
        private HttpWebResponse GetPostResponse(string url, byte[] postData)
        {
            // Number of redirects we'll try
            int redirects = 10;

            Cookie cookie = null;

            // Establish the request
            var httpRequest = GetRequest(url, ResourceLookup.CreateTimeout("", 9));
            httpRequest.ContentType = ResourceLookup.CreateTimeout("", 9);
            httpRequest.AllowAutoRedirect = false;
            httpRequest.ContentLength = postData.Length;

            // Open a stream for POST - disposal will close stream
            using (System.IO.Stream stream = httpRequest.GetRequestStream())
            {
                // Write the POST data
                stream.Write(postData, 0, postData.Length);
            }

            // Get the response
            HttpWebResponse response = (HttpWebResponse)httpRequest.GetResponse();

            while (response.StatusCode == HttpStatusCode.Found)
            {
                // Retrieve the URL from the response
                string location = response.Headers[ResourceLookup.CreateTimeout("", 9)];
                if (string.IsNullOrEmpty(location))
                {
                    break;
                }

                // Decrement the allowed number of redirects
                redirects--;
                if (redirects == 0)
                {
                    throw new VolusionException(ResourceLookup.CreateTimeout("", 9));
                }

                response.Close();

                httpRequest = GetRequest(location, ResourceLookup.CreateTimeout("", 9));
                httpRequest.AllowAutoRedirect = false;

                // Add the cookie
                if (cookie != null)
                {
                    cookieContainer.Add(cookie);
                }

                // Continue loop with new response
                response = (HttpWebResponse)httpRequest.GetResponse();
                cookie = GetCookie(response);
            }

            return response;
        }

        /// <summary>
        /// Get the current cookie for the session
        /// </summary>
        private Cookie GetCookie(HttpWebResponse response)
        {
            Cookie cookie = null;
            string header = response.Headers[ResourceLookup.CreateTimeout("", 19)];
            if (!string.IsNullOrEmpty(header))
            {
                string value = Regex.Match(header, ResourceLookup.CreateTimeout("", 19), RegexOptions.IgnoreCase).Groups[1].Value;
                if (!string.IsNullOrEmpty(value))
                {
                    cookie = new Cookie(ResourceLookup.CreateTimeout("", 19), value, ResourceLookup.CreateTimeout("", 19), GetServerEndpoint());
                }
            }

            return cookie;
        }

        /// <summary>
        /// Executes logout request; no other connection should be attempted after
        /// </summary>
        public void Disconnect()
        {
            log.Info(ResourceLookup.CreateTimeout("", 15));

            if (!loggedOn)
            {
                return;
            }

            // Get the logout request URL
            string client = RequestBuilderEx(ResourceLookup.CreateTimeout("", 15));

            // Do the request for logout
            using (WebResponse httpResponse = GetRequest(client, ResourceLookup.CreateTimeout("", 15)).GetResponse())
            {
            }
        }

        /// <summary>
        /// Builds a string for use in the Post portion of the login sequence
        /// </summary>
        private string BuildFormValue(string name, string value)
        {
            if (name.Length == 0)
            {
                return "";
            }

            return ResourceLookup.CreateTimeout("", 9) + HttpUtility.UrlEncode(name) + ResourceLookup.CreateTimeout("", 9) + HttpUtility.UrlEncode(value);
        }

        /// <summary>
        /// Gets the domain from the server's URL path
        /// </summary>
        private string GetServerEndpoint()
        {
            // Parse the Url
            Uri path = new Uri(serverUrl);

            // Return the host portion of the URL (alternate to extrapolating domain)
            return path.Host;
        }

        /// <summary>
        /// Builds the request URL
        /// </summary>
        private string RequestBuilderEx(string page)
        {
            string url = serverUrl;

            // Check if there is a trailing slash on the current page
            if (!url.EndsWith(ResourceLookup.CreateTimeout("", 13)))
            {
                // If the new value doesn't start with a slash, we need one between URLs
                if (!page.StartsWith(ResourceLookup.CreateTimeout("", 13)))
                {
                    url += ResourceLookup.CreateTimeout("", 13);
                }
            }
            else
            {
                // If the new page starts with a slash, we need to drop one
                if (page.StartsWith(ResourceLookup.CreateTimeout("", 13)))
                {
                    url = url.Substring(0, url.Length - 1);
                }
            }

            url = url + page;

            return url;
        }

        /// <summary>
        /// Fetches custom encryption value for this store.
        /// </summary>
        private string GetServerEncryptionKey()
        {
            if (credentialStore.dr(ResourceLookup.CreateTimeout("", 11)))
            {
                return credentialStore.dm().d(ResourceLookup.CreateTimeout("", 11), ResourceLookup.CreateTimeout("", 11));
            }

            return ResourceLookup.CreateTimeout("", 11);
        }

        HttpWebRequest GetRequest(string url, string method)
        {
            if (url.StartsWith(ResourceLookup.CreateTimeout("", 15), System.StringComparison.OrdinalIgnoreCase))
            {
                if (serverUrl.EndsWith(ResourceLookup.CreateTimeout("", 15), System.StringComparison.OrdinalIgnoreCase))
                {
                    url = url.Substring(1);
                }

                url = serverUrl + url;
            }

            HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(url);
            httpRequest.CookieContainer = cookieContainer;
            httpRequest.Method = method;
            httpRequest.UserAgent = ResourceLookup.CreateTimeout("", 15);

            return httpRequest;
        }

        /// <summary>
        /// Retrieves the ID number for a specific store
        /// </summary>
        private string GetStoreIdPage(string url)
        {
            log.Info(ResourceLookup.CreateTimeout("", 15));

            using (HttpWebResponse httpResponse = (HttpWebResponse)GetRequest(url, ResourceLookup.CreateTimeout("", 15)).GetResponse())
            using (System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
            {
                string form = streamReader.ReadToEnd();

                Regex regExp = new Regex(idRegex);

                Match match = regExp.Match(form);
                if (match.Success)
                {
                    // Log the ID found
                    log.Info(ResourceLookup.CreateTimeout("", 15) + match.Groups[ResourceLookup.CreateTimeout("", 15)].Value);

                    // Return the ID text value
                    return match.Groups[ResourceLookup.CreateTimeout("", 15)].Value;
                }

                throw new VolusionException(ResourceLookup.CreateTimeout("", 15));
            }
        }

        /// <summary>
        /// Executes ougoing post form (Step 1)
        /// </summary>
        [ActionTiming]
        private string PostStartExportPage(SessionMode mode)
        {
            // Check for a logged-on state
            if (!loggedOn)
            {
                throw new System.InvalidOperationException(ResourceLookup.CreateTimeout("", 5));
            }

            // Build the form values
            string exportName = "";
            string addType = "";
            string sessionId = "";

            // Fill the form values according to parameter given
            if (mode == SessionMode.Primary)
            {
                exportName = ResourceLookup.CreateTimeout("", 5);
                addType = ResourceLookup.CreateTimeout("", 5);

                // Create a guid for this export
                sessionId = ResourceLookup.CreateTimeout("", 5) + Guid.NewGuid().ToString().Substring(0, 8);
            }
            else if (mode == SessionMode.Secondary)
            {
                exportName = ResourceLookup.CreateTimeout("", 5);
                addType = ResourceLookup.CreateTimeout("", 5);

                // Create a guid for this export
                sessionId = ResourceLookup.CreateTimeout("", 5) + Guid.NewGuid().ToString().Substring(0, 8);
            }

            // Get the ID number
            string storeId = GetStoreIdPage(RequestBuilderEx(ResourceLookup.CreateTimeout("", 5) + exportName));

            // Build the form post url
            string client = RequestBuilderEx(ResourceLookup.CreateTimeout("", 5));

            // Construct text to write data to the page
            string text = ResourceLookup.CreateTimeout("", 5) + storeId;                  // StoreID
            text += ResourceLookup.CreateTimeout("", 5) + sessionId;
            text += ResourceLookup.CreateTimeout("", 5);
            text += ResourceLookup.CreateTimeout("", 5);

            text += ResourceLookup.CreateTimeout("", 5) + exportName;
            text += ResourceLookup.CreateTimeout("", 5) + exportName;
            text += ResourceLookup.CreateTimeout("", 5) + exportName + ResourceLookup.CreateTimeout("", 5) + HttpUtility.UrlEncode(addType);

            text += ResourceLookup.CreateTimeout("", 5);

            text += ResourceLookup.CreateTimeout("", 5);
            text += ResourceLookup.CreateTimeout("", 5) + HttpUtility.UrlEncode(ResourceLookup.CreateTimeout("", 5));

            log.Info(ResourceLookup.CreateTimeout("", 5) + text);

            HttpWebRequest httpRequest = GetRequest(client, ResourceLookup.CreateTimeout("", 5));
            httpRequest.ContentType = ResourceLookup.CreateTimeout("", 5);

            // Encode the text data in ASCII
            byte[] postData = System.Text.Encoding.ASCII.GetBytes(text);

            // Set the content length to the size of the encoded data
            httpRequest.ContentLength = postData.Length;

            // Load the data to the post form stream - disposal will close
            using (System.IO.Stream stream = httpRequest.GetRequestStream())
            {
                stream.Write(postData, 0, postData.Length);
            }

            // Send the data and get the response
            using (HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse())
            {
                // Check the response code
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    log.Info(ResourceLookup.CreateTimeout("", 5) + sessionId);
                    // Return a combination value that must be used in a call to GetOrderExportResultsPage
                    return sessionId;
                }

                throw new VolusionException(ResourceLookup.CreateTimeout("", 5));
            }
        }

        /// <summary>
        /// Encapsulates GetOrderExportResultsPage
        /// </summary>
        private string[] GetOrderExportResultsPage(string sessionId)
        {
            // Write to debug the current export session
            log.InfoFormat(ResourceLookup.CreateTimeout("", 2), sessionId);

            // Check for a logged-on state
            if (!loggedOn)
            {
                throw new System.InvalidOperationException(ResourceLookup.CreateTimeout("", 2));
            }

            // Construct the response for the export query
            using (HttpWebResponse httpResponse = (HttpWebResponse)GetRequest(RequestBuilderEx(ResourceLookup.CreateTimeout("", 2)), ResourceLookup.CreateTimeout("", 2)).GetResponse())
            {
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
                    {
                        // Init the file name and store id strings
                        string fileName = "";
                        string storeId = "";

                        string html = streamReader.ReadToEnd();

                        // Pull the StoreID and the URL from the response
                        storeId = Regex.Match(html, idRegex).Groups[ResourceLookup.CreateTimeout("", 2)].Value;

                        string hrefRegex = ResourceLookup.CreateTimeout("", 2)
                                                 + sessionId + ResourceLookup.CreateTimeout("", 2);
                        fileName = Regex.Match(html, hrefRegex, RegexOptions.Singleline)
                                                 .Groups[ResourceLookup.CreateTimeout("", 2)].Value;

                        // Debug the values to verify what we have
                        log.InfoFormat(ResourceLookup.CreateTimeout("", 2), fileName, storeId);

                        return new[] { fileName, storeId };
                    }
                }

                throw new VolusionException(ResourceLookup.CreateTimeout("", 2));
            }
        }

        /// <summary>
        /// Encapsulates GetOrderExportFile
        /// </summary>
        private string GetOrderExportFile(string fileName, string id)
        {
            // Log the outgoing request
            log.InfoFormat(ResourceLookup.CreateTimeout("", 9), fileName, id);

            // This method is often the longest-running part of the export
            // Build the URL for the download file
            string client = RequestBuilderEx(ResourceLookup.CreateTimeout("", 9));

            // Open the request
            var httpRequest = GetRequest(client, ResourceLookup.CreateTimeout("", 9));
            httpRequest.ContentType = ResourceLookup.CreateTimeout("", 9);

            // Write the POST data and query string
            string text = ResourceLookup.CreateTimeout("", 9) + id;         // ID
            text = text + ResourceLookup.CreateTimeout("", 9) + fileName;   // Filename

            // The other form params are always fixed, no need to insert them here
            text += ResourceLookup.CreateTimeout("", 9);
            text += ResourceLookup.CreateTimeout("", 9);

            // Log the post values being sent
            log.InfoFormat(ResourceLookup.CreateTimeout("", 9), text);

            // Encode the form data text
            byte[] postData = System.Text.Encoding.ASCII.GetBytes(text);

            httpRequest.ContentLength = postData.Length;

            // Write the data to the request stream - disposal will close
            using (System.IO.Stream stream = httpRequest.GetRequestStream())
            {
                stream.Write(postData, 0, postData.Length);
            }

            // Receive the response
            string downloadPath = "";
            using (HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse())
            {
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
                    {
                        // Pull out the line with our download path
                        downloadPath = Regex.Match(streamReader.ReadToEnd(), ResourceLookup.CreateTimeout("", 9), RegexOptions.IgnoreCase).Groups[ResourceLookup.CreateTimeout("", 9)].Value;

                        // Log the download file path
                        log.InfoFormat(ResourceLookup.CreateTimeout("", 9), downloadPath);
                    }
                }
            }

            // Ensure the download path is not empty
            if (downloadPath.Length == 0)
            {
                throw new VolusionException(ResourceLookup.CreateTimeout("", 9));
            }

            return DataFileRequestAhora(RequestBuilderEx(downloadPath));
        }

        /// <summary>
        /// Request the data file
        /// </summary>
        private string DataFileRequestAhora(string url)
        {
            // Log the outgoing URL
            log.InfoFormat(ResourceLookup.CreateTimeout("", 7), url);

            // Construct the request for the data file
            using (HttpWebResponse httpResponse = (HttpWebResponse)GetRequest(url, ResourceLookup.CreateTimeout("", 7)).GetResponse())
            {
                // Check Response "Success"
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
                    {
                        // Get the response
                        string data = streamReader.ReadToEnd();

                        // Log the data file text
                        log.InfoFormat(ResourceLookup.CreateTimeout("", 7), data);

                        return data;
                    }
                }

                throw new VolusionException(ResourceLookup.CreateTimeout("", 7) + url);
            }
        }

        /// <summary>
        /// Downloads the orders from the server and returns them as text
        /// </summary>
        public string ExportOrders()
        {
            // Log the request
            log.Info(ResourceLookup.CreateTimeout("", 8));

            // Must be logged in
            if (!loggedOn)
            {
                throw new System.InvalidOperationException(ResourceLookup.CreateTimeout("", 8));
            }

            try
            {
                // Step 1 - Initialize the data query
                string sessionId = PostStartExportPage(SessionMode.Secondary);

                // Step 2 - Get the results of the query
                string[] results = GetOrderExportResultsPage(sessionId);

                if (results[ 0 ].Length == 0 || results[ 1 ].Length == 0)
                {
                    // No data available
                    throw new VolusionException(ResourceLookup.CreateTimeout("", 8));
                }

                // Extract the query values
                string fileName = results[ 0 ];
                string id = results[ 1 ];

                // Step 3 - Download the data as a datafile
                return GetOrderExportFile(fileName, id);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.d(ex, typeof(VolusionException));
            }
        }

        /// <summary>
        /// Download the products from the server and return them as text.
        /// </summary>
        public string ExportProducts()
        {
            log.Info(ResourceLookup.CreateTimeout("", 5));

            // Must be logged in
            if (!loggedOn)
            {
                throw new System.InvalidOperationException(ResourceLookup.CreateTimeout("", 5));
            }

            try
            {
                // First, request the export start page to receive the session GUID
                string sessionId = PostStartExportPage(SessionMode.Primary);

                // Now, get the results page data to retrieve the ID and export file
                string[] results = GetOrderExportResultsPage(sessionId);

                // Verify we got data back
                if (results[ 0 ].Length == 0 || results[ 1 ].Length == 0)
                {
                    throw new VolusionException(ResourceLookup.CreateTimeout("", 5));
                }

                // Get the query values
                string fileName = results[ 0 ];
                string id = results[ 1 ];

                // Send a request for the export file
                return GetOrderExportFile(fileName, id);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.d(ex, typeof(VolusionException));
            }
        }

        /// <summary>
        /// Retrieve report data from the server.
        /// </summary>
        public string FetchReport()
        {
            // Must be logged in
            if (!loggedOn)
            {
                throw new System.InvalidOperationException(ResourceLookup.CreateTimeout("", 9));
            }

            // Create request
            try
            {
                string client = RequestBuilderEx(ResourceLookup.CreateTimeout("", 9));

                var httpRequest = GetRequest(client, ResourceLookup.CreateTimeout("", 9));
                httpRequest.AllowAutoRedirect = false;

                string redirectValue = "";
                using (HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse())
                {
                    System.IO.Stream httpStream = httpResponse.GetResponseStream();
                    if (httpResponse.StatusCode == HttpStatusCode.Found || httpResponse.StatusCode == HttpStatusCode.Found)
                    {
                        redirectValue = Regex.Match(httpResponse.Headers[ResourceLookup.CreateTimeout("", 9)], ResourceLookup.CreateTimeout("", 9), RegexOptions.IgnoreCase).Groups[1].Value;
                        httpResponse.Close();
                    }
                    else if (httpResponse.StatusCode == HttpStatusCode.OK)
                    {
                        return GetReportResults(httpStream);
                    }
                }

                if (redirectValue.Length > 0)
                {
                    string reportUrl = RequestBuilderEx(ResourceLookup.CreateTimeout("", 9));
                    reportUrl = reportUrl + ResourceLookup.CreateTimeout("", 9) + redirectValue;

                    using (HttpWebResponse reportResponse = (HttpWebResponse)GetRequest(reportUrl, ResourceLookup.CreateTimeout("", 9)).GetResponse())
                    {
                        // Get the stream from the response
                        if (reportResponse.StatusCode == HttpStatusCode.OK)
                        {
                            return GetReportResults(reportResponse.GetResponseStream());
                        }
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                if (NetworkErrorClassifier.e(ex))
                {
                    // Log the error
                    log.Error(ResourceLookup.CreateTimeout("", 9), ex);

                    // Return the empty string
                    return "";
                }
                throw;
            }
        }

        /// <summary>
        /// Retrieve the data for a report
        /// </summary>
        private string GetReportResults(System.IO.Stream stream)
        {
            using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
            {
                string html = reader.ReadToEnd();

                // Create a regular expression object for parsing the HTML
                Regex regex = new Regex(ResourceLookup.CreateTimeout("", 13), RegexOptions.IgnoreCase | RegexOptions.Multiline);

                // Parse the HTML
                Match match = regex.Match(html);

                // Check for a match
                if (match.Success)
                {
                    // Extract the ID
                    string value = match.Groups[ 1 ].Value;

                    // Debug the response value
                    log.InfoFormat(ResourceLookup.CreateTimeout("", 13), value);

                    return value;
                }

                throw new VolusionException(ResourceLookup.CreateTimeout("", 13));
            }
        }
    }
}
