using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using RenvaTia.Core.UI;
using RenvaTia.Stores.Platforms.Walmart;

namespace RenvaTia.Stores.UI.Platforms.Walmart
{
    /// <summary>
    /// The ViewModel for the Walmart store auth steps.
    /// </summary>
    public class WalmartAuthorizationViewModel : INotifyPropertyChanged
    {
        private readonly PropertyChangeNotifier handler;
        readonly WalmartClient walmartWebClient;
        private string oAuthUrl;
        private bool isLoading;
        private string loadingMessage;
        private string statusMessage;
        private bool hasExtractedTokens;
        private bool canClose;
        private string refreshToken;
        private string marketPlaceId;
        private string accessToken;
        private int accessTokenExpiresIn;

        /// <summary>
        /// Initializes a new instance of the <see cref="WalmartAuthorizationViewModel"/> class.
        /// </summary>
        public WalmartAuthorizationViewModel(WalmartClient walmartWebClient)
        {
            this.walmartWebClient = walmartWebClient;
            handler = new PropertyChangeNotifier(this, () => PropertyChanged);

            IsLoading = false;
            StatusMessage = "";
            LoadingMessage = "";
            CanClose = true;
        }

        /// <summary>
        /// Property changed event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OAuth URL
        /// </summary>
        public string OAuthUrl
        {
            get { return oAuthUrl; }
            set { handler.Set(nameof(OAuthUrl), ref oAuthUrl, value); }
        }

        /// <summary>
        /// Browser Busy flag
        /// </summary>
        public bool IsLoading
        {
            get { return isLoading; }
            set { handler.Set(nameof(IsLoading), ref isLoading, value); }
        }

        /// <summary>
        /// Loading Message
        /// </summary>
        public string LoadingMessage
        {
            get { return loadingMessage; }
            set { handler.Set(nameof(LoadingMessage), ref loadingMessage, value); }
        }

        /// <summary>
        /// Status Message
        /// </summary>
        public string StatusMessage
        {
            get { return statusMessage; }
            set { handler.Set(nameof(StatusMessage), ref statusMessage, value); }
        }

        /// <summary>
        /// Indicates if Walmart Refresh Token has been extracted from the auth URL
        /// </summary>
        public bool HasExtractedTokens
        {
            get { return hasExtractedTokens; }
            set { handler.Set(nameof(HasExtractedTokens), ref hasExtractedTokens, value); }
        }

        /// <summary>
        /// Flag used to indicate if the window can be closed
        /// </summary>
        public bool CanClose
        {
            get { return canClose; }
            set { handler.Set(nameof(CanClose), ref canClose, value); }
        }

        /// <summary>
        /// Gets the code for the Refresh token
        /// </summary>
        public string GetRefreshToken() => refreshToken;

        /// <summary>
        /// Sets the code for the Refresh token
        /// </summary>
        private void SetRefreshToken(string value) => handler.Set("RefreshToken", ref refreshToken, value);

        /// <summary>
        /// Gets the marketPlaceId
        /// </summary>
        public string GetState() => marketPlaceId;

        /// <summary>
        /// Sets the marketPlaceId
        /// </summary>
        private void SetState(string value) => handler.Set("MarketPlaceId", ref marketPlaceId, value);

        /// <summary>
        /// Gets the access token.
        /// </summary>
        public string GetAccessToken() => accessToken;

        /// <summary>
        /// Sets the access token.
        /// </summary>
        private void SetAccessToken(string value) => handler.Set("AccessToken", ref accessToken, value);

        /// <summary>
        /// Gets the Expiration for access token.
        /// </summary>
        public int GetExpiresIn() => accessTokenExpiresIn;

        /// <summary>
        /// Sets the Expiration for access token.
        /// </summary>
        private void SetExpiresIn(int value) => handler.Set("AccessTokenExpiresIn", ref accessTokenExpiresIn, value);

        /// <summary>
        /// called by the UI to update OAuth Url and start navigation.
        /// </summary>
        public void BeginAuthorization(string authUtl)
        {
            OAuthUrl = authUtl;
            IsLoading = true;
            StatusMessage = "";
        }

        /// <summary>
        /// Handle navigation complete for auth URL.
        /// </summary>
        public async Task HandleNavigationCompletedAsync(
            CoreWebView2NavigationCompletedEventArgs e,
            CoreWebView2 sender)
        {
            IsLoading = false;

            if (!e.IsSuccess)
            {
                StatusMessage = "Authentication failed. Please retry.";
                return;
            }

            try
            {
                string currentUrl = sender.Source;

                // Check if this is the final redirect URL containing the auth code
                if (IsRedirectUrlWithAuthCode(currentUrl))
                {
                    await ExtractAuthCode(currentUrl);
                }
                else
                {
                    // If we are back to Auth URL and reloading
                    StatusMessage = $"Authentication failed. Please retry.";
                }
            }
            catch (Exception ex)
            {
                StatusMessage = $"Authentication failed. Please retry. {ex.Message}";
            }
        }

        /// <summary>
        /// Check if the url contains auth code.
        /// </summary>
        private bool IsRedirectUrlWithAuthCode(string url)
        {
            try
            {
                Uri currentUri = new Uri(url);
                NameValueCollection queryParams = System.Web.HttpUtility.ParseQueryString(currentUri.Query);

                return !string.IsNullOrEmpty(queryParams["code"]) && !string.IsNullOrEmpty(queryParams["marketplaceId"]);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts the authorization code from the redirect URL and updates the UI state.
        /// </summary>
        private async Task ExtractAuthCode(string redirectUrl)
        {
            try
            {
                CanClose = false;
                StatusMessage = $"Generating Authorization code...";

                NameValueCollection queryParams = System.Web.HttpUtility.ParseQueryString(new Uri(redirectUrl).Query);
                string code = queryParams["code"];
                string marketPlaceId = queryParams["marketplaceId"];

                if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(marketPlaceId))
                {
                    StatusMessage = $"Authorization code not found. Please retry.";
                    CanClose = true;
                    return;
                }

                OAuthTokenV3DTO response = await walmartWebClient.GetAccessTokenFromCode(code, marketPlaceId);

                if (response != null && !string.IsNullOrEmpty(response.refreshToken))
                {
                    SetState(marketPlaceId);
                    SetRefreshToken(response.refreshToken);
                    SetAccessToken(response.accessToken);
                    SetExpiresIn(response.expiresIn);
                    HasExtractedTokens = true;
                    StatusMessage = $"Authorization code generated successfully.";
                }
                else
                {
                    StatusMessage = $"Authorization code not found. Please retry.";
                }
            }
            catch (Exception)
            {
                StatusMessage = $"Authorization code not found. Please retry.";
            }
        }
    }
}
