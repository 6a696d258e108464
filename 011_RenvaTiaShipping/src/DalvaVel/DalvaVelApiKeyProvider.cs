using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using Selteza.Shared.Security;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// DalvaVel API key provider
    /// </summary>
    [ComponentOrder(typeof(ApplicationComponent), int.MaxValue), ComponentRegistration(RegistrationScope.Self, SingleInstance = true)]
    public class DalvaVelApiKeyProvider : DalvaVelComponentBase, ApplicationComponent
    {
        private readonly ShippingSettingsManager2 shippingSettings;
        private readonly IDalvaVelKeyProvider dalvaVelKeys;
        private string apiKeyHolder;

        /// <summary>
        /// Contructor
        /// </summary>
        public DalvaVelApiKeyProvider(ShippingSettingsManager2 shippingSettings, ICipherFactory encryptorFactory, IDalvaVelKeyProvider dalvaVelKeys)
        {
            this.shippingSettings = shippingSettings;
            this.dalvaVelKeys = dalvaVelKeys;
        }

        /// <summary>
        /// Current API Key
        /// </summary>
        public string Value
        {
            get => apiKeyHolder;
            private set => apiKeyHolder = value;
        }

        /// <summary>
        /// Load the API key, retrieving and saving a new one if none is stored
        /// </summary>
        public async Task LoadApiKeyAsync()
        {
            ShippingSettingsEntity settings = shippingSettings.LoadSettings();
            string apiKey = settings.DalvaVelApiKey;

            try
            {
                if (string.IsNullOrEmpty(apiKey))
                {
                    apiKey = await dalvaVelKeys.GetApiKey().ConfigureAwait(false);

                    settings.DalvaVelApiKey = apiKey;
                    shippingSettings.SaveSettings(settings);
                }
            }
            catch (DalvaVelException)
            {
                // Do nothing
            }

            Value = apiKey;
        }

        /// <summary>
        /// Clear the current API key
        /// </summary>
        public void HandleMode(ExecutionModeEvent mode)
        {
            Value = null;
        }

        /// <summary>
        /// Get value, if value not loaded, do load
        /// </summary>
        public async Task<string> GetApiKeyAsync()
        {
            if (string.IsNullOrWhiteSpace(Value))
            {
                await LoadApiKeyAsync().ConfigureAwait(false);
            }

            return Value;
        }
    }
}
