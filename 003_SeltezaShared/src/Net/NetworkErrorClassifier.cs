using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Tells communication failures from other errors, wraps them in the caller's exception type, and opens links
    /// </summary>
    public static class NetworkErrorClassifier
    {
        /// <summary>
        /// Whether the exception, or one inside it, is a failure to talk to a web server
        /// </summary>
        public static bool IsWebException(Exception ex) =>
            ex.IsOrContainsInner<WebException>() || ex.IsOrContainsInner<SocketException>() || ex.IsOrContainsInner<HttpRequestException>();

        /// <summary>
        /// Whether the exception means the server could not be reached or did not answer in time
        /// (a server that answered with an error status is not a network error)
        /// </summary>
        public static bool IsNetworkError(Exception ex)
        {
            for (Exception current = ex; current != null; current = current.InnerException)
            {
                if (current is WebException web)
                {
                    return web.Status != WebExceptionStatus.ProtocolError;
                }

                if (current is SocketException || current is TimeoutException)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A web failure wrapped in an exception of the given type (which takes a message and an inner
        /// exception); any other exception as it is
        /// </summary>
        public static Exception TranslateWebException(Exception ex, Type exceptionType) =>
            IsWebException(ex) ? WrapException(ex, exceptionType) : ex;

        /// <summary>
        /// The exception wrapped in one of the given type (which takes a message and an inner exception),
        /// unless it is of that type already
        /// </summary>
        public static Exception WrapException(Exception ex, Type exceptionType) =>
            exceptionType.IsInstanceOfType(ex) ? ex : (Exception) Activator.CreateInstance(exceptionType, ex.Message, ex);

        /// <summary>
        /// Open the link in the browser; tell the user when it can't be opened
        /// </summary>
        public static void OpenUrl(string url, IWin32Window owner)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException || ex is System.IO.FileNotFoundException)
            {
                MessageHelper.ShowError(owner, "The link could not be opened: " + url + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// The program's check of web servers' certificates (ServicePointManager): a server is trusted when its certificate
        /// has no policy errors
        /// </summary>
        public static bool ServerCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) =>
            sslPolicyErrors == SslPolicyErrors.None;
    }
}
