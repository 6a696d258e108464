using System.Windows.Controls;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Platforms.Etsy;
using RenvaTia.Stores.Management;
using System.ComponentModel;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.UI.Wizard;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.UI.Platforms.Etsy
{
    /// <summary>
    /// Interaction logic for EtsyAccountView.xaml
    /// </summary>
    public partial class EtsyAccountView : UserControl
    {
        public EtsyAccountView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// A Factory for returning either a legacy OR an order source based store control
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class EtsyStoreControlFactory : EtsyStoreControlFactoryBase
    {
        /// <summary>
        /// Return the proper store control
        /// </summary>
        public StoreManagementControl CreateStoreControl(IStoreEntity store)
        {
            if (string.IsNullOrEmpty(store.OrderSourceID))
            {
                return new EtsyLegacyStoreControl(ApplicationBootstrap.Container.Resolve<EtsyAccountViewModel>());
            }

            return new EtsyStoreControl(ApplicationBootstrap.Container.Resolve<EtsyOrderSourceViewModel>());
        }
    }

    /// <summary>
    /// Etsy legacy store control
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.Etsy)]
    public partial class EtsyLegacyStoreControl : StoreManagementControl
    {
        private readonly EtsyAccountViewModel etsyAccountWizardPage;

        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyLegacyStoreControl(EtsyAccountViewModel etsyAccountWizardPage)
        {
            this.etsyAccountWizardPage = etsyAccountWizardPage;
            InitializeComponent();
        }

        /// <summary>
        /// Load the store onto the form
        /// </summary>
        public override void OnStoreSelected(StoreEntity genericStore)
        {
            etsyAccountWizardPage.LoadStore((EtsyStoreEntity) genericStore);
        }

        /// <summary>
        /// Handles saving the current form to the specified store. Make sure store is Etsy EtsyStore.
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity genericStore)
        {
            return etsyAccountWizardPage.SaveToEntity((EtsyStoreEntity) genericStore);
        }
    }

    /// <summary>
    /// Etsy order source store control
    /// </summary>
    [StoreTypeRegistration(typeof(StoreManagementControl), StoreTypeCode.Etsy)]
    public partial class EtsyStoreControl : StoreManagementControl
    {
        private readonly EtsyOrderSourceViewModel etsyAccountWizardPage;

        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyStoreControl(EtsyOrderSourceViewModel etsyAccountWizardPage)
        {
            this.etsyAccountWizardPage = etsyAccountWizardPage;
            InitializeComponent();
        }

        /// <summary>
        /// Load the store onto the form
        /// </summary>
        public override void OnStoreSelected(StoreEntity genericStore)
        {
            etsyAccountWizardPage.LoadStore((EtsyStoreEntity) genericStore);
        }

        /// <summary>
        /// Nothing to save; the store is always accepted
        /// </summary>
        public override bool IsStoreAvailable(StoreEntity genericStore) => true;
    }

    /// <summary>
    /// Account wizard page for Etsy stores
    /// </summary>
    [StoreTypeRegistration(typeof(WizardPage), StoreTypeCode.Etsy, ExternallyOwned = true)]
    [Ordering(typeof(WizardPage), int.MaxValue)] // last page
    public partial class EtsyWizardPage : StoreWizardPageBase
    {
        readonly EtsyAccountViewModel etsyWizardPage;
        /// <summary>
        /// Constructor
        /// </summary>
        public EtsyWizardPage(EtsyAccountViewModel etsyWizardPage)
        {
            this.etsyWizardPage = etsyWizardPage;
            Title = "Online Update Automation";
            StepDescription = "Configure the specific statuses that RenvaTia should update when ready.";

            InitializeComponent();
        }

        #region Event Handlers

        /// <summary>
        /// The wizard page is moving to the next page (unless we cancel)
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            if (!etsyWizardPage.SaveToEntity(GetStore<EtsyStoreEntity>()))
            {
                e.NextPage = this;
            }
        }

        /// <summary>
        /// We're stepping into the page
        /// </summary>
        private void OnSteppingIntoPage(object sender, WizardSteppedEventArgs e)
        {
            etsyWizardPage.LoadStore(GetStore<EtsyStoreEntity>());
        }

        #endregion
    }
}
