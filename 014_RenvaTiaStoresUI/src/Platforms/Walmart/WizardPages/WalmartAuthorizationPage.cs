using System;
using System.ComponentModel;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.Core.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Walmart;

namespace RenvaTia.Stores.UI.Platforms.Walmart.WizardPages
{
    /// <summary>
    /// View model for connecting a Walmart store
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class WalmartAuthorizationPage : WizardPageViewModelBase, INotifyPropertyChanged
    {
        readonly WalmartClient walmartWebClient;
        readonly ICipher securityData;
        readonly PropertyChangeNotifier handler;
        private readonly WalmartAuthService walmartUtility;
        private WalmartStoreEntity store;
        private string accessToken;
        private string refreshToken;
        private int accessTokenExpiresInSeconds;
        private string walmartSellerId;
        private string tokenExpirationDate;
        private bool isAddAction;
        private bool openingUrl;
        private bool readyToAdvance;
        private ICommand createTokenCommand;

        /// <summary>
        /// Raised when a property value changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised when the store's tokens have been created and saved
        /// </summary>
        public event EventHandler TokenCreated;

        /// <summary>
        /// Constructor
        /// </summary>
        public WalmartAuthorizationPage(WalmartClient walmartWebClient, CredentialEncryptor securityDataFactory, WalmartAuthService WalmartUtility)
        {
            this.walmartWebClient = walmartWebClient;
            walmartUtility = WalmartUtility;
            securityData = securityDataFactory.CreateSecureData();
            handler = new PropertyChangeNotifier(this, () => PropertyChanged);

            IsNewStore = true;
            CreateTokenCommand = new RelayCommand(OnCreateToken);
        }

        /// <summary>
        /// Access token
        /// </summary>
        public string AccessToken
        {
            get => accessToken;
            set => handler.Set(nameof(AccessToken), ref accessToken, value);
        }

        /// <summary>
        /// Refresh Token
        /// </summary>
        public string RefreshToken
        {
            get => refreshToken;
            set => handler.Set(nameof(RefreshToken), ref refreshToken, value);
        }

        /// <summary>
        /// Access Token Expiration Seconds
        /// </summary>
        public int GetTokenLifetime()
        {
            return accessTokenExpiresInSeconds;
        }

        /// <summary>
        /// Set the Access Token Expiration Seconds
        /// </summary>
        public void SetTokenLifetime(int value)
        {
            handler.Set("AccessTokenExpirationSeconds", ref accessTokenExpiresInSeconds, value);
        }

        /// <summary>
        /// Walmart Seller Id
        /// </summary>
        public string WalmartSellerId
        {
            get => walmartSellerId;
            set => handler.Set(nameof(WalmartSellerId), ref walmartSellerId, value);
        }

        /// <summary>
        /// Date/Time the store's access token expires
        /// </summary>
        public string TokenExpirationDate
        {
            get => tokenExpirationDate;
            set => handler.Set(nameof(TokenExpirationDate), ref tokenExpirationDate, value);
        }

        /// <summary>
        /// Indicator that we're adding a new store (opposed to edditing an existing one)
        /// </summary>
        public bool IsNewStore
        {
            get => isAddAction;
            set => handler.Set(nameof(IsNewStore), ref isAddAction, value);
        }

        /// <summary>
        /// Command to open the _seller central website to create the integration's intial tokens
        /// </summary>
        public ICommand CreateTokenCommand
        {
            get => createTokenCommand;
            set => handler.Set(nameof(CreateTokenCommand), ref createTokenCommand, value);
        }

        /// <summary>
        /// State of store control access to _Seller central webpage
        /// </summary>
        public bool OpeningUrl
        {
            get => openingUrl;
            set => handler.Set(nameof(OpeningUrl), ref openingUrl, value);
        }

        /// <summary>
        /// Indicates the store is valid and we're ready to proceed
        /// </summary>
        public bool IsReadyToAdvance
        {
            get => readyToAdvance;
            private set => handler.Set(nameof(IsReadyToAdvance), ref readyToAdvance, value);
        }

        /// <summary>
        /// Advance manually is not supported
        /// </summary>
        public bool CanAdvanceManually => false;

        /// <summary>
        /// Open the authorization dialog to create token(s)
        /// </summary>
        private void OnCreateToken()
        {
            if (store == null)
            {
                MessageHelper.ShowError(null, "The store must be saved before you can connect with the Walmart marketplace.");
                return;
            }

            OpeningUrl = true;

            try
            {
                string location = walmartUtility.GetAuthorizationUrl(store);
                WalmartAuthSession session = new WalmartAuthSession(walmartWebClient);
                WalmartAuthDialog dialog = new WalmartAuthDialog(session);
                session.BeginAuthorization(location);
                bool? dialogResult = dialog.ShowDialog();

                if (dialogResult == true && session.HasExtractedTokens)
                {
                    WalmartSellerId = session.GetSellerId();
                    RefreshToken = session.GetRefreshToken();
                    AccessToken = session.GetAccessToken();
                    SetTokenLifetime(session.GetExpiresIn());

                    try
                    {
                        ApplyTokensToStore(store);

                        IsReadyToAdvance = true;
                        TokenCreated?.Invoke(this, EventArgs.Empty);
                    }
                    catch (Exception ex)
                    {
                        MessageHelper.ShowError(null, "Unable to save store. " + ex.Message);
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                MessageHelper.ShowError(null, $"Unable to redirect page. {ex.Message}");
            }
            finally
            {
                OpeningUrl = false;
            }
        }

        /// <summary>
        /// Save the store data to the entity
        /// </summary>
        public void ApplyTokensToStore(WalmartStoreEntity storeEntity)
        {
            if (ValidateForm())
            {
                try
                {
                    storeEntity.RefreshToken = securityData.Encrypt(RefreshToken);
                    storeEntity.WalmartSellerId = WalmartSellerId;
                    if (AccessToken == null)
                    {
                        OAuthTokenV3DTO token = walmartWebClient.RefreshAccessToken(storeEntity);
                        storeEntity.AccessToken = securityData.Encrypt(token.accessToken);
                        storeEntity.TokenExpirationDate = DateTime.UtcNow.AddSeconds(token.expiresIn);
                    }
                    else
                    {
                        storeEntity.AccessToken = securityData.Encrypt(AccessToken);
                        storeEntity.TokenExpirationDate = DateTime.UtcNow.AddSeconds(GetTokenLifetime());
                    }
                    if (IsNewStore)
                    {
                        storeEntity.ClientID = WalmartSellerId;
                    }
                }
                catch (Exception)
                {
                    throw new WalmartException("Something went wrong connecting to this store. Please try again.");
                }
            }
        }

        /// <summary>
        /// Load the data from the store into the required fields on the tab
        /// </summary>
        public void LoadStore(WalmartStoreEntity storeEntity)
        {
            store = storeEntity;

            WalmartSellerId = storeEntity.WalmartSellerId ?? string.Empty;
            IsNewStore = string.IsNullOrWhiteSpace(storeEntity.RefreshToken) && string.IsNullOrEmpty(storeEntity.ClientID);
        }

        /// <summary>
        /// Validates the form entries
        /// </summary>
        private bool ValidateForm()
        {
            if (string.IsNullOrWhiteSpace(RefreshToken) ||
                string.IsNullOrWhiteSpace(WalmartSellerId))
            {
                throw new WalmartException("Incomplete information on the webpage. Please try again.");
            }
            return true;
        }
    }
}
