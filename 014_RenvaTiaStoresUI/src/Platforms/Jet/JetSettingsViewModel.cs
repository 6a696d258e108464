/*
 * Bindable view model for a Jet store's API user and secret. Loading copies the user name and
 * decrypts the stored secret with an encryptor salted by that user name. Saving first tests the
 * credentials through the web client, and it writes to the entity only when the test succeeds,
 * encrypting with the same per-user salt. Property setters raise PropertyChanged through a shared
 * notifier.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.UI;
using RenvaTia.Core.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Jet;
using System.ComponentModel;

namespace RenvaTia.Stores.UI.Platforms.Jet
{
    /// <summary>
    /// View model for the Jet store settings
    /// </summary>
    [ComponentRegistration(ComponentLifetime.ExternallyOwned)]
    public class JetSettingsViewModel : JetStoreOperations, INotifyPropertyChanged
    {
        readonly JetWebClient webClient;
        readonly CredentialEncryptor credentialEncryptor;
        readonly IMessageHelper messageHelper;
        string apiUser;
        string secret;
        readonly PropertyChangeNotifier handler;

        /// <summary>
        /// Raised when a property value changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public JetSettingsViewModel(JetWebClient webClient, CredentialEncryptor credentialEncryptor, IMessageHelper messageHelper)
        {
            this.webClient = webClient;
            this.credentialEncryptor = credentialEncryptor;
            this.messageHelper = messageHelper;
            // The notifier receives a delegate that reads the event when it is called, so handlers
            // subscribed after construction are still raised.
            handler = new PropertyChangeNotifier(this, () => PropertyChanged);
        }

        /// <summary>
        /// Jet API User
        /// </summary>
        public string ApiUser
        {
            get
            {
                return apiUser;
            }
            set
            {
                // Changing ApiUser leaves Secret unchanged; the two are tied together only when
                // they are written to the entity.
                handler.Set("ApiUser", ref apiUser, value);
            }
        }

        /// <summary>
        /// Jet Secret
        /// </summary>     
        public string Secret
        {
            get
            {
                return secret;
            }

            set
            {
                handler.Set("Secret", ref secret, value);
            }
        }

        /// <summary>
        /// Initialize from the given store
        /// </summary>
        public void LoadFromEntity(JetStoreEntity store)
        {
            ApiUser = store.ApiUser;
            // The salt is the stored user name, which matches the value TrySaveToEntity places in
            // store.ApiUser just before encrypting.
            Secret = credentialEncryptor.WithSalt(store.ApiUser).Decrypt(store.Secret);
        }

        /// <summary>
        /// Save to the given store
        /// </summary>
        public bool TrySaveToEntity(JetStoreEntity store)
        {
            // A failed credential test returns before any assignment, so the entity keeps its
            // previous user and secret.
            if (!webClient.TestCredentials(ApiUser, Secret).Success)
            {
                messageHelper.ShowError("The specified version is not available for sale.");
                return false;
            }

            // This must come before the encryption line, because the salt is read back from
            // store.ApiUser; if the order were reversed, the secret would be salted with the
            // previous user name, which differs from the salt LoadFromEntity later uses.
            store.ApiUser = ApiUser;
            store.Secret = credentialEncryptor.WithSalt(store.ApiUser).Encrypt(Secret);

            return true;
        }
    }
}
