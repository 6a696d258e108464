/*
 * Drives the Walmart OAuth flow for one store and copies its results into a store entity.
 * ResetForStore picks the store and clears the bound token fields. The start command opens a modal
 * login window and, on success, fills the refresh token, seller id, access token and lifetime.
 * SaveStoreCredentials later encrypts these into the entity passed in, asking the client for a new
 * access token when none is held. The bound properties raise change notifications through the MVVM
 * base class, so the WPF view follows them.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Walmart;

namespace RenvaTia.Stores.UI.Platforms.Walmart
{
    /// <summary>
    /// Walmart OAuth page view model
    /// </summary>
    [ComponentRegistration(ComponentLifetime.UniqueInstance)]
    public class WalmartAuthViewModel : ViewModelBase, IWalmartOAuthPageViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Handed to each authorization window's handler, and used to fetch an access token when
        /// saving without one.
        /// </summary>
        readonly WalmartClient tokenRequest;
        /// <summary>
        /// Built once in the constructor by the encryptor factory; it encrypts the refresh and
        /// access tokens before they are put on the entity.
        /// </summary>
        readonly ICipher storeEncryptionProvider;
        readonly WalmartAuthService authorizationUrlProviver;
        readonly LicenseService licenseService;
        readonly IMessageHelper messageHelper;
        readonly IStoreManager storeManager;
        readonly ILicenseSettings licenseCapabilities;
        readonly WalmartAuthView tokenIntegration;

        /// <summary>
        /// The current store, set by ResetForStore; StartOAuth refuses to run while it is null.
        /// </summary>
        WalmartStoreEntity store;
        string accessToken;
        string refreshToken;
        /// <summary>
        /// Token lifetime in seconds as reported by the authorization handler; it is turned into an
        /// expiration date when saving.
        /// </summary>
        int expiresIn;
        string walmartSellerId;

        bool openingUrl;
        bool oAuthCompleted;
        string successMessage;

        private readonly ICommand startOAuthCommand;
        private readonly ICommand saveCredentialsCommand;

        /// <summary>
        /// Constructor
        /// </summary>
        public WalmartAuthViewModel(
            WalmartClient tokenRequest,
            CredentialEncryptor encryptionProviderFactory,
            WalmartAuthService authorizationUrlProvider,
            LicenseService licenseService,
            IStoreManager storeManager,
            IMessageHelper messageHelper,
            ILicenseSettings licenseCapabilities,
            WalmartAuthView tokenIntegration)
        {
            this.tokenRequest = tokenRequest;
            this.authorizationUrlProviver = authorizationUrlProvider;
            this.licenseService = licenseService;
            this.messageHelper = messageHelper;
            this.storeManager = storeManager;
            this.licenseCapabilities = licenseCapabilities;
            this.tokenIntegration = tokenIntegration;

            storeEncryptionProvider = encryptionProviderFactory.CreateStoreEncryptionProvider();
            startOAuthCommand = new RelayCommand(StartOAuth);
        }

        /// <summary>
        /// The auth token
        /// </summary>
        public string AccessToken
        {
            get { return accessToken; }
            set { Set(nameof(AccessToken), ref accessToken, value); }
        }

        /// <summary>
        /// The refresh token
        /// </summary>
        public string RefreshToken
        {
            get { return refreshToken; }
            set { Set(nameof(RefreshToken), ref refreshToken, value); }
        }
        
        /// <summary>
        /// The number of seconds until the AccessToken expires
        /// </summary>
        public int ExpiresIn
        {
            get { return expiresIn; }
            set { Set(nameof(ExpiresIn), ref expiresIn, value); }

        }

        /// <summary>
        /// The WalmartSellerId associated with the accessToken
        /// </summary>
        public string WalmartSellerId
        {
            get { return walmartSellerId; }
            set { Set(nameof(WalmartSellerId), ref walmartSellerId, value); }
        }

        /// <summary>
        /// Boolean that tells if the authorization window is being opened
        /// </summary>
        public bool OpeningUrl
        {
            get { return openingUrl; }
            // True while StartOAuth runs, including the time the modal login window is open; the
            // finally block clears it on every exit.
            private set { Set(nameof(OpeningUrl), ref openingUrl, value); }
        }

        /// <summary>
        /// Boolean that tells if the user completed the oAuth process
        /// </summary>
        public bool OAuthCompleted
        {
            get { return oAuthCompleted; }
            // Becomes true only when the dialog succeeds with both a refresh token and a seller
            // id; ResetForStore clears it.
            private set { Set(nameof(OAuthCompleted), ref oAuthCompleted, value); }
        }

        /// <summary>
        /// Success message to be displayed when we receive an access token
        /// </summary>
        public string SuccessMessage
        {
            get { return successMessage; }
            private set { Set(nameof(SuccessMessage), ref successMessage, value); }
        }
        
        /// <summary>
        /// Command used to start the OAuth process
        /// </summary>
        public ICommand UpdateStoreCredentials => startOAuthCommand;

        /// <summary>
        /// Command used to save the user credentials
        /// </summary>
        public ICommand SaveCredentials => saveCredentialsCommand;

        /// <summary>
        /// Load the given store into the UI
        /// </summary>
        public void ResetForStore(WalmartStoreEntity walmartStore)
        {
            // SaveStoreCredentials reads tokens from these properties, not from the store, so
            // clearing them keeps one store's tokens from being saved into the next store
            // selected.
            store = walmartStore;
            AccessToken = string.Empty;
            RefreshToken = string.Empty;
            WalmartSellerId = string.Empty;
            OAuthCompleted = false;
            SuccessMessage = string.Empty;
        }

        /// <summary>
        /// Save the tokens and seller id to the given store when they are complete
        /// </summary>
        public bool SaveStoreCredentials(WalmartStoreEntity walmartStore)
        {
            try
            {
                // Without a refresh token and a seller id nothing is written, yet true is still
                // returned, so the caller treats the save as done and the store is left unchanged.
                if (AreCredentialsIncomplete())
                {
                    return true;
                }

                walmartStore.RefreshToken = storeEncryptionProvider.Encrypt(RefreshToken);
                walmartStore.WalmartSellerId = WalmartSellerId;

                // A null access token makes the client request one for this store; otherwise the
                // token from the login window is saved. Either way the expiration is the lifetime
                // in seconds counted from now in UTC: for example, ExpiresIn 3600 at 12:00 UTC
                // gives 13:00 UTC.
                if (this.AccessToken == null)
                {
                    var tokenResult = tokenRequest.MakeRequest(walmartStore);
                    walmartStore.AccessToken = storeEncryptionProvider.Encrypt(tokenResult.accessToken);
                    walmartStore.TokenExpirationDate = DateTime.UtcNow.AddSeconds(tokenResult.expiresIn);
                }
                else
                {
                    walmartStore.AccessToken = storeEncryptionProvider.Encrypt(AccessToken);
                    walmartStore.TokenExpirationDate = DateTime.UtcNow.AddSeconds(ExpiresIn);
                }

                // The credentials are already on the entity by the time this message is shown to
                // trial users.
                if (licenseService.IsExistingUserTrial())
                {
                    this.messageHelper.ShowInformation(WalmartView.TrialRestributionMessage);
                }

                return true;
            }
            catch (Exception)
            {
                messageHelper.ShowError(WalmartView.AccessTokenErrorMessage);
            }

            return false;
        }

        /// <summary>
        /// Start the OAuth process
        /// </summary>
        private void StartOAuth()
        {
            if (store == null)
            {
                messageHelper.ShowError(WalmartView.StoreCreationErrorMessage);
                return;
            }

            // Raised before the URL lookup and the window, so bindings see it for the whole flow.
            OpeningUrl = true;

            try
            {
                string authorizationUrl = authorizationUrlProviver.Get(store);

                WalmartAuthorizationViewModel oauthHandler = new WalmartAuthorizationViewModel(tokenRequest);

                WalmartLoginWindow connectToWalmartWindow = new WalmartLoginWindow(oauthHandler);
                // Authorization starts on the handler before ShowDialog, which blocks until the
                // window closes.
                oauthHandler.BeginAuthorization(authorizationUrl);

                bool? dialogResult = connectToWalmartWindow.ShowDialog();
                bool dialogResultSuccess = true;

                // The nullable result matches only when it is true; false or null leaves the
                // properties unchanged.
                if (dialogResult == dialogResultSuccess)
                {
                    if (oauthHandler.HasExtractedTokens)
                    {
                        RefreshToken = oauthHandler.GetRefreshToken();
                        WalmartSellerId = oauthHandler.GetState();
                        AccessToken = oauthHandler.GetAccessToken();
                        ExpiresIn = oauthHandler.GetExpiresIn();

                        // Returning here still runs the finally block. The tokens stay on the
                        // properties, but OAuthCompleted stays false and no success message is
                        // set.
                        if (AreCredentialsIncomplete())
                        {
                            return;
                        }

                        OAuthCompleted = true;
                        SuccessMessage = WalmartView.StorePageSuccessMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the URL lookup, the window or the handler are shown with the
                // exception message appended to the failure text.
                messageHelper.ShowError(WalmartView.StoreFailMessage + ex.Message);
            }
            finally
            {
                OpeningUrl = false;
            }
        }

        /// <summary>
        /// Are credentials incomplete
        /// </summary>
        private bool AreCredentialsIncomplete()
        {
            // Values that are only whitespace count as missing. The access token is not checked
            // here, because SaveStoreCredentials can request one.
            return string.IsNullOrWhiteSpace(RefreshToken) || string.IsNullOrWhiteSpace(WalmartSellerId);
        }
    }
}
