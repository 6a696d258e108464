using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Metrics;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Actions;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Triggers;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// The add-store wizard: the platform is chosen on its first page, that store type's own setup pages follow, and
    /// finishing gets the store its licence and saves it
    /// </summary>
    public class StoreSetupLauncher : WizardForm, IStoreSetupWizard
    {
        readonly Dictionary<object, object> pageData = new Dictionary<object, object>();
        readonly List<WizardPage> typePages = new List<WizardPage>();
        readonly WizardPage storeTypePage = new WizardPage { Title = "Add Store", Description = "Choose the platform your store runs on." };
        readonly ListBox storeTypeList = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(StoreRateResolver.StoreTypeName) };
        readonly ILifetimeScope scope = ApplicationContainer.BeginScope();
        string accountEmail;
        string accountKey;
        StorePageBase uploadActionControl;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreSetupLauncher()
        {
            Text = "Add Store";
            Size = new Size(560, 460);
            storeTypeList.Items.AddRange(StoreShipSettingsLookup.GetAllStoreTypes().Cast<object>().ToArray());
            storeTypePage.Controls.Add(storeTypeList);
            storeTypePage.StepNext += OnStoreTypeStepNext;
            Pages.Add(storeTypePage);
        }

        /// <summary>
        /// The store being set up (none until a platform is chosen)
        /// </summary>
        public StoreEntity StoreBeingConfigured { get; private set; }

        /// <summary>
        /// The store being set up
        /// </summary>
        public StoreEntity GetEditedStore() => StoreBeingConfigured;

        /// <summary>
        /// What the pages kept under the key for the store being set up
        /// </summary>
        public object GetPageData(object key) => pageData.TryGetValue(key, out object value) ? value : null;

        /// <summary>
        /// Keep the value under the key for the store being set up
        /// </summary>
        public void SetPageData(object key, object value) => pageData[key] = value;

        /// <summary>
        /// Run the wizard; true when a store was added
        /// </summary>
        public static bool ShowDialog(IWin32Window owner, OpenedFromSource openedFrom) => CreateStoreWithWizard(owner, null, null);

        /// <summary>
        /// Run the wizard; true when a store was added
        /// </summary>
        public static bool RunWizard(IWin32Window owner, OpenedFromSource openedFrom) => ShowDialog(owner, openedFrom);

        /// <summary>
        /// Run the wizard
        /// </summary>
        public static void ShowWizard(IWin32Window owner, OpenedFromSource openedFrom) => ShowDialog(owner, openedFrom);

        /// <summary>
        /// Run the wizard for the account just signed into
        /// </summary>
        public static void Launch(IWin32Window owner, string email, string password) => CreateStoreWithWizard(owner, email, password);

        /// <summary>
        /// Run the wizard, licensing the store under the given account when one is given; true when a store was added
        /// </summary>
        public static bool CreateStoreWithWizard(IWin32Window owner, string email, string key)
        {
            using (StoreSetupLauncher wizard = new StoreSetupLauncher { accountEmail = email, accountKey = key })
            {
                return wizard.ShowDialog(owner) == DialogResult.OK;
            }
        }

        /// <summary>
        /// A platform is chosen: set up a new store of its type, followed by the type's own pages
        /// </summary>
        private void OnStoreTypeStepNext(object sender, WizardSteppingEventArgs e)
        {
            StoreRateResolver storeType = storeTypeList.SelectedItem as StoreRateResolver;
            if (storeType == null)
            {
                MessageHelper.ShowError(this, "Select the platform your store runs on.");
                e.NextPage = storeTypePage;
                return;
            }

            if (StoreBeingConfigured == null || StoreBeingConfigured.TypeCode != (int) storeType.TypeCode)
            {
                StoreBeingConfigured = storeType.CreateStoreEntity();
                pageData.Clear();
                typePages.ForEach(page => Pages.Remove(page));
                typePages.Clear();
                typePages.AddRange(storeType.CreateWizardPages(scope));

                // the store type's control that offers its shipment upload action, on a page of its own
                uploadActionControl = storeType.CreateShipmentUploadAction();
                if (uploadActionControl != null)
                {
                    WizardPage uploadPage = new WizardPage { Title = "Shipment Upload", Description = "Upload shipment details to the store when a shipment is processed." };
                    uploadActionControl.Dock = DockStyle.Fill;
                    uploadPage.Controls.Add(uploadActionControl);
                    uploadPage.SteppingInto += (s, a) => uploadActionControl.LoadSettings(StoreBeingConfigured);
                    typePages.Add(uploadPage);
                }

                typePages.ForEach(Pages.Add);
            }

            e.NextPage = typePages.FirstOrDefault();
        }

        /// <summary>
        /// Finishing: the wizard stays open unless the store gets its licence and is saved
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && !e.Cancel && !SaveStore())
            {
                e.Cancel = true;
                DialogResult = DialogResult.None;
            }

            base.OnFormClosing(e);
        }

        /// <summary>
        /// Name check, licence, then save the store as set up
        /// </summary>
        private bool SaveStore()
        {
            StoreEntity store = StoreBeingConfigured;
            if (store == null || !StoreLookup.CheckStoreName(store.StoreName, store, this))
            {
                return false;
            }

            LicenseEnforcementHandler license = scope.Resolve<LicenseService>().GetStoreLicense(store);
            if (!string.IsNullOrEmpty(accountEmail) && license is LicenseAccount account)
            {
                account.UserName = accountEmail;
                account.ApiKey = accountKey;
            }

            Result2<CustomerAccountStatus> status = license.GetStoreLicense(store);
            if (status.Failure)
            {
                MessageHelper.ShowError(this, status.Message);
                return false;
            }

            AddConfiguredStore();

            return true;
        }

        /// <summary>
        /// Save the store as set up (its licence got), with the upload action chosen on its store type's upload page: run
        /// when a shipment of the store is processed
        /// </summary>
        public void AddConfiguredStore()
        {
            StoreEntity store = StoreBeingConfigured;
            AddStore(store);

            List<ActionTask> tasks = uploadActionControl?.CreateActionTasks(scope, store);
            if (tasks == null || tasks.Count == 0)
            {
                return;
            }

            ActionTrigger trigger = new ShipmentProcessedTrigger(null);
            ActionEntity action = new ActionEntity
            {
                Name = store.StoreName + " shipment upload",
                Enabled = true,
                ComputerLimitedType = (int) ActionComputerLimitedType.AllComputers,
                InternalComputerLimitedList = string.Empty,
                StoreLimited = true,
                StoreLimitedList = new[] { store.StoreID },
                TriggerType = (int) trigger.TriggerType,
                TriggerSettings = trigger.GetXml(),
                TaskSummary = ActionManager.GetTaskSummary(tasks)
            };

            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.SaveAndRefetch(action);

                foreach (ActionTask task in tasks)
                {
                    task.Entity.StepIndex = tasks.IndexOf(task);
                    task.Save(action, adapter);
                }

                ActionManager.SaveAction(action, adapter);
                adapter.Commit();
            }
        }

        /// <summary>
        /// Save the store as set up (its licence got), with its default order and item status presets
        /// </summary>
        public static void AddStore(StoreEntity store)
        {
            store.SetupComplete = true;

            // with the default status presets that the warehouse's store creation saves for a new store (its downloads
            // read them)
            using (DataConnection2 adapter = new DataConnection2())
            {
                StoreLookup.SaveStore(store, adapter);
                foreach (StatusPresetTarget target in new[] { StatusPresetTarget.Order, StatusPresetTarget.OrderItem })
                {
                    adapter.SaveEntity(new StatusPresetEntity { StoreID = store.StoreID, StatusTarget = (int) target, StatusText = "", IsDefault = true });
                }
            }

            StatusPresets.TrySortPresets();
            StoreLookup.CheckForChanges();
        }

        /// <summary>
        /// Clean up
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                scope.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
