namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    // The members of the generated SwsimV152 proxy that none of its pieces holds.
    public partial class SwsimV152 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
