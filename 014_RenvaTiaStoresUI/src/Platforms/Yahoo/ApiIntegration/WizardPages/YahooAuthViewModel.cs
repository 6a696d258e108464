using System;
using System.ComponentModel;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms;
using RenvaTia.Stores.Platforms.Yahoo;
using RenvaTia.Stores.Platforms.Yahoo.ApiIntegration;

namespace RenvaTia.Stores.UI.Platforms.Yahoo.ApiIntegration.WizardPages
{
    /// <summary>
    /// View model for the YahooAuthPage
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class YahooAuthViewModel : YahooViewModelBase, INotifyPropertyChanged
    {
        string helpUrl;

        /// <summary>
        /// Constructor
        /// </summary>
        public YahooAuthViewModel(IStoreManager storeManager,
            Func<YahooStoreEntity, YahooApiLogEntryEntity, YahooWebClient> createWebClient,
            Func<Type, log4net.ILog> createLog)
            : base(createWebClient, createLog)
        {
            YahooShoppingCartPlatform platform = storeManager.GetStoreTypePlatform(StoreTypeCode.Yahoo) as YahooShoppingCartPlatform;
            HelpUrl = platform?.HelpUrl;
        }

        /// <summary>
        /// The help URL for Yahoo, specific for the selected store version
        /// </summary>
        public string HelpUrl
        {
            get { return helpUrl; }
            set
            {
                Set(nameof(HelpUrl), ref helpUrl, value);
            }
        }

        /// <summary>
        /// Load the store into the view model
        /// </summary>
        public void LoadStore(YahooStoreEntity store)
        {
            LoadCore();
        }
    }
}
