using Selteza.Shared.UI;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;

namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Base of the store types that talk to a module the merchant installs on the store's site
    /// </summary>
    public abstract class GenericStoreModule : StoreRateResolver
    {
        private readonly IMessageHelper messageHelper;
        private readonly ContentLoader contentLoader;

        /// <summary>
        /// Constructor
        /// </summary>
        protected GenericStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader contentLoader) : base(store)
        {
            this.messageHelper = messageHelper;
            this.contentLoader = contentLoader;
        }

        /// <summary>
        /// Shows the user the store type's messages
        /// </summary>
        protected IMessageHelper MessageHelper => messageHelper;

        /// <summary>
        /// Loads the store's orders and shipments
        /// </summary>
        protected ContentLoader ContentLoader => contentLoader;

        /// <summary>
        /// Informative text about the store type's module
        /// </summary>
        public virtual string GetPlaceholder() => string.Empty;

        /// <summary>
        /// The module URL a new store of this type starts with
        /// </summary>
        public virtual string GetModuleKey() => string.Empty;

        /// <summary>
        /// The name of the store's landing page (none by default)
        /// </summary>
        public virtual string StoreLandingPageName => string.Empty;

        /// <summary>
        /// The default value of the module's settings
        /// </summary>
        public virtual string GetDefaultValue() => string.Empty;

        /// <summary>
        /// Whether the module supports downloading by the advanced options
        /// </summary>
        public virtual bool IsAdvancedDownloadSupported() => true;

        /// <summary>
        /// The identity of the store the module represents (its module URL by default)
        /// </summary>
        public override string LicenseIdentifier => GetUsername();

        /// <summary>
        /// The identity of the store the module represents
        /// </summary>
        protected virtual string GetUsername() => ((GenericModuleStoreEntity) Store).ModuleUrl;

        /// <summary>
        /// Create a new generic module store with the module's defaults
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            GenericModuleStoreEntity store = new GenericModuleStoreEntity();
            InitializeStoreDefaults(store);

            store.ModuleUrl = GetModuleKey();
            store.ModulePassword = string.Empty;

            return store;
        }
    }
}
