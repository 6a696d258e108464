using System;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing.TangoRequests
{
    /// <summary>
    /// The licence server's answer about the latest version of RenvaTia
    /// </summary>
    /// <remarks>The element names are not shipped: the version is read from the element named as AccountVersion's
    /// member (the rule of AccountVersion). An answer holding an error message is a refusal.</remarks>
    public class TangoVersionResponse
    {
        private readonly System.Version version;

        private TangoVersionResponse(System.Version version)
        {
            this.version = version;
        }

        /// <summary>
        /// The latest version
        /// </summary>
        public System.Version Version() => version;

        /// <summary>
        /// Read the answer
        /// </summary>
        public static Result2<TangoVersionResponse> Read(XmlDocument xml)
        {
            XPathNavigator navigator = xml.CreateNavigator();

            string error = XPathReader.Evaluate(navigator, AccountVersion.ErrorMessageXPath, string.Empty);
            if (!string.IsNullOrEmpty(error))
            {
                return Result2<TangoVersionResponse>.FromError(new TangoException(error));
            }

            return System.Version.TryParse(XPathReader.Evaluate(navigator, "//" + AccountVersion.Version, string.Empty), out System.Version latest) ?
                Result2<TangoVersionResponse>.FromSuccess(new TangoVersionResponse(latest)) :
                Result2<TangoVersionResponse>.FromError(new TangoException("The licence server gave no version"));
        }
    }
}
