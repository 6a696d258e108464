/*
 * Runs the Amazon account setup window: it offers a fixed set of regions, requests an
 * authorization URL from the platform gateway and passes it to the API client, and on save decodes
 * a pasted credentials token into the loaded store. LoadStore must run before saving or requesting
 * a URL, because those paths read the store field and CarrierExists, which LoadStore sets. The
 * Create and Update commands differ only in which gateway request builds the URL; both go through
 * the shared GetRequestUrl helper, which raises LoadingUrl for the duration of the request.
 */
namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.CommandWpf;
    using global::Selteza.Shared.Business.Geography;
    using global::Selteza.Shared.ComponentRegistration;
    using global::Selteza.Shared.Net;
    using global::Selteza.Shared.UI;
    using log4net;
    using RenvaTia.Data.Model.EntityClasses;
    using RenvaTia.Stores.Platforms.Amazon;
    using RenvaTia.Stores.Platforms.Platform;

    /// <summary>
    /// View model for the amazon account setup window.
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class AmazonSfpAccountViewModel : ViewModelBase, RatingContext
    {
        private bool carrierExists;
        private string selectedRegion;
        private bool loadingUrl;
        private string credentialsToken;

        private StoreEntity store;
        private ILog log;
        private readonly IMessageHelper messageHelper;
        private readonly PlatformGateway webhookModel;
        readonly ApiClient webClient;
        private readonly ICommand updateCredentialsCommand;
        private readonly Dictionary<string, string> regions;
        private readonly ICommand initiateCreateCredentialsCommand;
        private readonly ICommand saveCommand;
        private readonly ICommand cancelCommand;
        private Action CloseForm;

        /// <summary>
        /// Keeps only the country entries whose value is one of the eight listed codes, then swaps
        /// key and value so each code becomes the key; if two source entries shared a code,
        /// ToDictionary would throw here.
        /// </summary>
        public AmazonSfpAccountViewModel(IMessageHelper messageHelper, Func<Type, ILog> createLogger, PlatformGateway webhookModel, ApiClient webClient)
        {
            // Get the list of countries and put it in a dictionary for binding.
            regions = CountryHelper.CountriesAlpha2toName()
            .Where(kvp => new[]
            {
                "US",
                "CA",
                "BR",
                "MX",
                "IN",
                "DE",
                "FR",
                "JP"

            }.Contains(kvp.Value))
            .ToDictionary(x => x.Value, x => x.Key);

            log = createLogger(typeof(AmazonSfpAccountViewModel));
            // Cancel and Save both end by calling the close action, so the window closes only if
            // SetCloseAction has supplied one.
            cancelCommand = new RelayCommand(FormCanClose);
            saveCommand = new RelayCommand(Save);
            updateCredentialsCommand = new RelayCommand(UpdateCredentials);
            initiateCreateCredentialsCommand = new RelayCommand(CreateCredentials);
            // The region defaults to US, which is the value sent when requesting a new
            // authorization URL unless the user picks another.
            SelectedRegion = "US";
            this.messageHelper = messageHelper;
            this.webhookModel = webhookModel;
            this.webClient = webClient;
        }

        /// <summary>
        /// True when the loaded store already has a carrier ID; Save then closes without decoding
        /// any token.
        /// </summary>
        public bool CarrierExists
        {
            get => carrierExists;
            set => Set(ref carrierExists, value);
        }

        public ICommand UpdateCredentialsCommand => updateCredentialsCommand;

        public Dictionary<string, string> Regions => regions;

        public string SelectedRegion
        {
            get => selectedRegion;
            set => Set(ref selectedRegion, value);
        }

        public bool LoadingUrl
        {
            get => loadingUrl;
            set => Set(ref loadingUrl, value);
        }

        public ICommand CreateCredentialsCommand => initiateCreateCredentialsCommand;

        /// <summary>
        /// Expected to be Base64 of UTF-8 text with exactly three underscore-separated parts.
        /// </summary>
        public string CredentialsToken
        {
            get => credentialsToken;
            set => Set(ref credentialsToken, value);
        }

        public ICommand SaveCommand => saveCommand;

        public ICommand CancelCommand => cancelCommand;

        /// <summary>
        /// Gets the action that closes the form.
        /// </summary>
        public Action GetCloseAction()
        {
            return CloseForm;
        }

        /// <summary>
        /// Sets the action that closes the form.
        /// </summary>
        public void SetCloseAction(Action closeAction)
        {
            CloseForm = closeAction;
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void FormCanClose()
        {
            // With no close action set, closing is a no-op rather than an error.
            CloseForm?.Invoke();
        }

        /// <summary>
        /// Handles the actions of the "Save" button.
        /// </summary>
        public void Save()
        {
            // if we are updating, or there is no token to decode
            if (CarrierExists || string.IsNullOrEmpty(CredentialsToken))
            {
                // An existing carrier or an empty token needs no decoding, so the window simply
                // closes.
                FormCanClose();
                return;
            }

            // If needed, decode our value for the Amazon credentials to save
            if (DecodeCredentials())
            {
                FormCanClose();
                return;
            }

            // If the Amazon credentials fail to decode then show an error message
            messageHelper.ShowError("An error occurred while authorizing Amazon credentials. Please try again.");
        }

        /// <summary>
        /// Loads the store whose account is being set up.
        /// </summary>
        public void LoadStore(StoreEntity newStore)
        {
            // A null store would throw on reading PlatformAmazonCarrierID, and any whitespace-only
            // carrier ID counts as no carrier.
            store = newStore;
            CarrierExists = !string.IsNullOrWhiteSpace(newStore.PlatformAmazonCarrierID);
        }

        /// <summary>
        /// Returns true only when the token decodes, splits into three parts and the store fields
        /// are assigned; every failure is logged and returns false instead of throwing.
        /// </summary>
        private bool DecodeCredentials()
        {
            try
            {
                // Decode the credentials into local variables
                var creds = Convert.FromBase64String(CredentialsToken);
                // Invalid Base64 raises FormatException, which the catch below turns into a false
                // result.
                var jsonData = Encoding.UTF8.GetString(creds).Split('_');

                // If we didn't get the 3 values we expected in the string, log an error
                if (jsonData.Length != 3)
                {
                    // A token such as "A_B" gives two parts, and "A_B_C_D" gives four; both are
                    // rejected before the store is touched.
                    log.Error("Credentials to update are missing one or more fields.");
                    return false;
                }

                // Assign the properties to our store object
                var amazonStore = (AmazonStoreOrder) store;
                // For decoded text "A_B_C", the merchant ID becomes "A", the carrier ID becomes
                // "C", and the middle part is not stored.
                amazonStore.MerchantID = jsonData[0];
                amazonStore.Region = selectedRegion;
                store.PlatformAmazonCarrierID = jsonData[2];

                return true;
            }
            catch (Exception ex)
            {
                // Includes a failed cast when the loaded store is not an AmazonStoreOrder.
                log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// A new account request carries only the currently selected region.
        /// </summary>
        private Task GetRequestUrl()
        {
            var param = new Dictionary<string, string>
            {
                { "region", selectedRegion }
            };

            return GetRequestUrl(async () => await webhookModel.InitiateSellingPartnerAccountRequest("requestAuth", param).ConfigureAwait(true));
        }

        /// <summary>
        /// An existing account is addressed by its stored carrier ID, with the region and merchant
        /// ID saved by an earlier decode.
        /// </summary>
        private Task GetExistingUrl()
        {
            var amazonStore = (AmazonStoreOrder) store;
            var param = new Dictionary<string, string>
            {
                { "region", amazonStore.Region },
                { "merchantId", amazonStore.MerchantID }
            };

            return GetRequestUrl(async () => await webhookModel.SellingPartnerAccountRequest("getCarrierAccountUrl", store.PlatformAmazonCarrierID, param).ConfigureAwait(true));
        }

        async Task GetRequestUrl(Func<Task<string>> getUrl)
        {
            LoadingUrl = true;

            try
            {
                var handle = webClient;
                // The URL returned by the gateway call is handed straight to the API client.
                var requestUrl = await getUrl().ConfigureAwait(false);
                handle.WebClientSend(requestUrl);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // The innermost exception's message is shown, so wrapped errors from the async
                // call surface their root cause.
                messageHelper.ShowError(ex.GetBaseException().Message);
            }
            finally
            {
                // Runs on success and failure alike, so the loading indicator never stays on after
                // a request ends.
                LoadingUrl = false;
            }
        }

        /// <summary>
        /// Errors are handled inside GetRequestUrl, so this async void handler awaits a task that
        /// reports failures itself.
        /// </summary>
        private async void UpdateCredentials()
        {
            await GetExistingUrl();
        }

        private async void CreateCredentials()
        {
            await GetRequestUrl();
        }
    }
}
