/*
 * Shows an ODBC store's download and upload settings and lets the user edit or export its import
 * and upload mappings. OnStoreSelected has to run before any button handler, because it sets the
 * store field that every handler reads and refreshes that store's import and upload settings from
 * the repository. The two edit handlers share a license gate. They then build a child lifetime
 * scope, resolve an ordered set of wizard pages and a wizard, and save the store when the wizard
 * returns OK. The two export handlers reload the stored mapping, deserialize it into a map
 * definition, ask for a file and hand the settings, map and writer to the matching exporter.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Editions;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.WizardPages;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.DataSource.Schema;
using RenvaTia.Stores.Platforms.Odbc.Download;
using RenvaTia.Stores.Platforms.Odbc.Mapping;
using RenvaTia.Stores.UI.Platforms.Odbc.WizardPages;
using RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Import;
using RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload;
using RenvaTia.Stores.Warehouse.StoreData;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// ODBC store download/upload control
    /// </summary>
    public partial class OdbcStoreSettingsPanel : StoreManagementControl
    {
        readonly MapCatalog schemaService;
        readonly Func<ISaveFileDialog> createSaveFileDialog;
        readonly ImportSession importMapExporter;
        readonly MappingEditor uploadMapExporter;
        readonly OdbcStoreRepository odbcMapService;
        readonly LicenseService licenseService;
        /// <summary>
        /// Captured once at construction and not read again; an empty or whitespace value is one of
        /// the three conditions that block editing.
        /// </summary>
        private readonly string warehouseId;

        private readonly IMessageHelper messageHelper;

        /// <summary>
        /// Set only by OnStoreSelected, which must run before any of the handlers below that read
        /// it.
        /// </summary>
        OdbcStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        [NDependIgnoreTooManyParams]
        public OdbcStoreSettingsPanel(MapCatalog schemaService,
            Func<ISaveFileDialog> createSaveFileDialog,
            ImportSession importMapExporter,
            MappingEditor uploadMapExporter,
            OdbcStoreRepository odbcMapService,
            LicenseService licenseService,
            IMessageHelper messageHelper,
            UserSession warehouseData)
        {
            this.schemaService = schemaService;
            this.createSaveFileDialog = createSaveFileDialog;
            this.importMapExporter = importMapExporter;
            this.uploadMapExporter = uploadMapExporter;
            this.odbcMapService = odbcMapService;
            this.licenseService = licenseService;
            this.messageHelper = messageHelper;
            warehouseId = warehouseData.WarehouseStore().WarehouseID;

            InitializeComponent();
        }

        /// <summary>
        /// Edit the import file templates
        /// </summary>
        private void OnEditImportTemplates(object sender, EventArgs e)
        {
            // We can't edit them for classic - can't upload
            if (licenseService.CheckRestriction(EditionFeature.ManualOrders, null) == EditionCheckResult.None
                && store.ShouldMigrate
                && string.IsNullOrWhiteSpace(warehouseId))
            {
                // The error appears only when all three conditions hold: the ManualOrders check
                // returns None, the store is flagged to migrate, and no warehouse ID is known. If
                // any one of them is false, the wizard opens instead.
                messageHelper.ShowError(this, GenericFileWizardPageBase.CreateClassicLicenseAddingShipmentsMessage());
                return;
            }

            // OnCreateScope registers the wizard as a single instance that also serves as
            // IWin32Window, so within this scope any page that takes an owner window gets the same
            // wizard that is resolved below.
            using (ILifetimeScope scope = ApplicationBootstrap.BeginLifetimeScope(OnCreateScope))
            {
                // The pages are passed to the wizard in this order.
                RenvaTia.UI.Wizard.WizardPage[] pages = new RenvaTia.UI.Wizard.WizardPage[] {
                    scope.Resolve<ImportConnectionPage>(),
                    scope.Resolve<SourceSelectionWizardPage>(),
                    scope.Resolve<QueryImportWizardPage>(),
                    scope.Resolve<StrategyImportWizardPage>(),
                    scope.Resolve<ColumnMappingWizardPage>(),
                    scope.Resolve<DownloadUploadFinish>()};

                // The wizard is disposed, and then the scope, once the dialog closes, whatever
                // result it returns.
                using (OdbcStoreWizard wizard = scope.Resolve<OdbcStoreWizard>())
                {
                    wizard.LoadOdbcStore(store, pages);

                    // Any result other than OK leaves the repository untouched.
                    if (wizard.ShowDialog(this) == DialogResult.OK)
                    {
                        // Make sure the upload work is enabled if it wasn't before
                        store.ShouldUploadWarehouseOrders = true;

                        // Upload settings don't change - we don't need to reload
                        odbcMapService.Save(store);
                    }
                }
            }
        }

        /// <summary>
        /// Edit the upload file templates
        /// </summary>
        private void OnEditUploadTemplates(object sender, EventArgs e)
        {
            // We can't edit them for classic - can't upload
            if (licenseService.CheckRestriction(EditionFeature.ManualOrders, null) == EditionCheckResult.None
                && store.ShouldMigrate
                && string.IsNullOrWhiteSpace(warehouseId))
            {
                messageHelper.ShowError(this, GenericFileWizardPageBase.CreateClassicLicenseAddingShipmentsMessage());
                return;
            }

            using (ILifetimeScope scope = ApplicationBootstrap.BeginLifetimeScope(OnCreateScope))
            {
                RenvaTia.UI.Wizard.WizardPage[] pages = new RenvaTia.UI.Wizard.WizardPage[] {
                    scope.Resolve<UploadStrategyPage>(),
                    scope.Resolve<UploadConnectionPage>(),
                    scope.Resolve<UploadColumnsPage>(),
                    scope.Resolve<UploadMappingPage>(),
                    scope.Resolve<DownloadUploadFinish>()};

                using (OdbcStoreWizard wizard = scope.Resolve<OdbcStoreWizard>())
                {
                    wizard.LoadOdbcStore(store, pages);

                    if (wizard.ShowDialog(this) == DialogResult.OK)
                    {
                        // Reflect a possibly changed upload strategy in the UI
                        SetupUploadStrategy();
                        // The UI refresh runs before the save, so the export button already
                        // reflects the new strategy when saving begins.
                        odbcMapService.Save(store);
                    }
                }
            }
        }

        /// <summary>
        /// Load the settings of the given store into the control
        /// </summary>
        public override void OnStoreSelected(StoreEntity store)
        {
            // Casting with as turns a non-ODBC store into null, which is then rejected with an
            // ArgumentException rather than an InvalidCastException.
            this.store = store as OdbcStoreEntity;
            if (this.store == null)
            {
                throw new ArgumentException("Ensure the 'toBeSaved' store is of type IOdbcStoreEntity.", "store");
            }

            // Update from the database first - the upload changes might have changed
            OdbcStore odbcStore = odbcMapService.Get(this.store);

            // Copying field by field updates the entity the caller passed in, not a new object, so
            // the caller's reference sees the refreshed values too.
            this.store.ImportColumnSource = odbcStore.ImportColumnSource;
            this.store.ImportColumnSourceType = odbcStore.ImportColumnSourceType;
            this.store.ImportMap = odbcStore.ImportMap;
            this.store.ImportOrderItemStrategy = odbcStore.ImportOrderItemStrategy;
            this.store.ImportStrategy = odbcStore.ImportStrategy;

            this.store.UploadColumnSource = odbcStore.UploadColumnSource;
            this.store.UploadColumnSourceType = odbcStore.UploadColumnSourceType;
            this.store.UploadMap = odbcStore.UploadMap;
            this.store.UploadStrategy = odbcStore.UploadStrategy;

            // Has to come after UploadStrategy is copied above, because it reads that value.
            SetupUploadStrategy();

            // When the check returns None, the label that the designer hides by default is shown.
            if (licenseService.CheckRestriction(EditionFeature.ManualOrders, null) == EditionCheckResult.None)
            {
                classicLicenseLabel.Visible = true;
            }
        }

        /// <summary>
        /// Enable exporting the upload map only when uploading is configured
        /// </summary>
        private void SetupUploadStrategy()
        {
            // Any nonzero strategy enables export: 0 disables the button, while 1 or 2 enables it.
            exportUploadButton.Enabled = store.UploadStrategy != 0;
        }

        /// <summary>
        /// Export the import map
        /// </summary>
        private void OnExportImportMap(object sender, EventArgs e)
        {
            OdbcStore odbcStore;

            // The store is fetched again rather than taken from the panel's copy, so the export
            // uses what the repository holds.
            try
            {
                odbcStore = odbcMapService.Get(store);
            }
            catch (RenvaTiaOdbcException)
            {
                // Only RenvaTiaOdbcException is caught; any other exception propagates to the
                // caller.
                messageHelper.ShowError(this, "Could not create export template from mapping.");

                return;
            }

            // A fresh map from the catalog is filled from the serialized ImportMap text, and its
            // Name becomes the suggested file name.
            MapDefinition importMap = schemaService.CreateMap();
            importMap.Deserialize(odbcStore.ImportMap);

            ISaveFileDialog dlg = createSaveFileDialog();
            dlg.DefaultExt = importMapExporter.DefaultMapTemplateExtension;
            dlg.Filter = importMapExporter.MapTemplateFilter;
            dlg.FileName = importMap.Name;

            // Cancelling the dialog ends the export without opening a file.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The writer and the stream are both disposed, writer first, when this block ends.
            using (Stream stream = dlg.OpenFile())
            using (TextWriter writer = new StreamWriter(stream))
            {
                // The stored integer settings are cast to their enum types before being handed to
                // the exporter.
                importMapExporter.Strategy = (OdbcImportStrategy) odbcStore.ImportStrategy;
                importMapExporter.OrderItemStrategy = (OdbcImportOrderItemStrategy) odbcStore.ImportOrderItemStrategy;
                importMapExporter.ColumnSourceType = (ColumnSourceKind) odbcStore.ImportColumnSourceType;
                importMapExporter.ColumnSource = odbcStore.ImportColumnSource;
                importMapExporter.Map = importMap;
                importMapExporter.Writer = writer;
            }
        }

        /// <summary>
        /// Export the upload map
        /// </summary>
        private void OnExportUploadMap(object sender, EventArgs e)
        {
            OdbcStore odbcStore;

            try
            {
                // Reloaded from the repository for the same reason as in the import export.
                odbcStore = odbcMapService.Get(store);
            }
            catch (RenvaTiaOdbcException)
            {
                messageHelper.ShowError(this, "Could not create export template from upload mapping.");

                return;
            }

            // The upload map is deserialized from the stored UploadMap text, and its Name becomes
            // the suggested file name.
            MapDefinition uploadMap = schemaService.CreateMap();
            uploadMap.Deserialize(odbcStore.UploadMap);

            ISaveFileDialog dlg = createSaveFileDialog();
            dlg.DefaultExt = uploadMapExporter.DefaultMapTemplateExtension;
            dlg.Filter = uploadMapExporter.MapTemplateFilter;
            dlg.FileName = uploadMap.Name;

            // Cancelling here also returns before any file is opened.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            using (Stream stream = dlg.OpenFile())
            using (TextWriter writer = new StreamWriter(stream))
            {
                // Unlike the import export, no strategy values are passed here; only the column
                // source settings and the map are set before the writer.
                uploadMapExporter.ColumnSourceType = (ColumnSourceKind) odbcStore.UploadColumnSourceType;
                uploadMapExporter.ColumnSource = odbcStore.UploadColumnSource;
                uploadMapExporter.Map = uploadMap;
                uploadMapExporter.Writer = writer;
            }
        }

        /// <summary>
        /// Register the wizard as the owner window within the scope
        /// </summary>
        private static void OnCreateScope(ContainerBuilder builder)
        {
            // AsSelf and As<IWin32Window> share one registration, so within a scope both resolve
            // to the same wizard instance.
            builder.RegisterType<OdbcStoreWizard>()
                .AsSelf()
                .As<IWin32Window>()
                .SingleInstance();
        }
    }
}
