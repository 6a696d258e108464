/*
 * Lets the user choose whether upload happens, and if so over the same connection or a separate
 * one. Entering the page copies the stored strategy onto the radio buttons. Stepping next writes
 * the choice back and, for no upload, also clears the stored column source and map. Stepping back
 * writes only the strategy.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Odbc;
using RenvaTia.Stores.Platforms.Odbc.Upload;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.Odbc.WizardPages.Upload
{
    /// <summary>
    /// Child wizard page to allow the user to select upload strategy
    /// </summary>
    public partial class UploadStrategyPage : StoreWizardPageBase, IOdbcWizardPage
    {
        /// <summary>
        /// Set when the page is entered and used by both step handlers.
        /// </summary>
        private OdbcStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public UploadStrategyPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Page number
        /// </summary>
        public int PageNumber => 5;

        /// <summary>
        /// Prepare the UI
        /// </summary>
        private void OnInitializeForm(object sender, WizardSteppedEventArgs e)
        {
            store = GetStore<OdbcStoreEntity>();

            if (!store.IsMappingRequired)
            {
                e.Skipped = true;
                e.AdvanceDefault = false;
                return;
            }

            // Each button is set from a comparison, so a stored value matching none of the three
            // leaves all of them unchecked, and StepNext then changes nothing.
            UploadStrategy selectedStrategy = (UploadStrategy) store.UploadStrategy;
            rbnDoNotUpload.Checked = selectedStrategy == UploadStrategy.DoNotUpload;
            rbnSeparateConnection.Checked = selectedStrategy == UploadStrategy.UseSeparateConnection;
            rbnSameConnection.Checked = selectedStrategy == UploadStrategy.UseSameConnection;
        }

        /// <summary>
        /// Save data back up to the context
        /// </summary>
        private void OnStepNext(object sender, WizardSteppingEventArgs e)
        {
            if (rbnDoNotUpload.Checked)
            {
                store.UploadStrategy = (int) UploadStrategy.DoNotUpload;
                // Clearing the column settings means that if upload is later switched back on, the
                // columns and mapping pages start from an empty source with type 0.
                store.UploadColumnSourceType = 0;
                store.UploadMap = string.Empty;
                store.UploadColumnSource = string.Empty;
                return;
            }

            if (rbnSeparateConnection.Checked)
            {
                store.UploadStrategy = (int) UploadStrategy.UseSeparateConnection;

                return;
            }

            if (rbnSameConnection.Checked)
            {
                store.UploadStrategy = (int) UploadStrategy.UseSameConnection;
            }
        }

        /// <summary>
        /// Save data back up to the context
        /// </summary>
        private void OnStepBack(object sender, WizardSteppingEventArgs e)
        {
            // Going back stores the selection without clearing any column settings, so those are
            // reset only when the user moves forward with no upload.
            if (rbnDoNotUpload.Checked)
            {
                store.UploadStrategy = (int) UploadStrategy.DoNotUpload;

                return;
            }

            if (rbnSeparateConnection.Checked)
            {
                store.UploadStrategy = (int) UploadStrategy.UseSeparateConnection;

                return;
            }

            if (rbnSameConnection.Checked)
            {
                store.UploadStrategy = (int) UploadStrategy.UseSameConnection;
            }
        }
    }
}
