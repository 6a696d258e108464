/*
 * Wizard page that collects a spreadsheet mapping for a generic file store through an
 * ExcelMappingFileHandler. The handlers are wired in InitializeComponent: OnCommit runs as the
 * page changes and OnStepNext once the move to the next page is committed. On a forward move
 * OnCommit lets the handler save into a discarded schema root. It then cancels the event unless
 * the format is FixedWidth and the source is not HTTP. OnStepNext refuses to advance without
 * schema data and otherwise stores its XML schema in FlatImportMap.
 */
using RenvaTia.Data.Import.Spreadsheet.Types.Excel;
using RenvaTia.UI.Wizard;
using System.ComponentModel;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Import.Spreadsheet.Types.Excel.Editing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.Formats;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.Platforms.GenericFile.WizardPages
{
    /// <summary>
    /// Wizard page for capturing the structure of an Excel Spreadsheet
    /// </summary>
    public class FileSummaryWizardPage : StoreSetupPageBase
    {
        private IContainer components;
        private ExcelMappingFileHandler schemaEditor;

        /// <summary>
        /// Constructor
        /// </summary>
        public FileSummaryWizardPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [commit].
        /// </summary>
        private void OnCommit(object sender, WizardCommitEventArgs e)
        {
            // we need to commit to here, since we dont use the databound elements
            if (e.IsNavigatingForward())
            {
                // Only the handler's own state changes here; the schema root passed in is dropped
                // straight after.
                schemaEditor.SaveToSchema(new OrderSchemaBase());
            }

            GenericFileStoreEntity store = GetStore<GenericFileStoreEntity>();
            // Not cancelled only when the format is FixedWidth and the source is not HTTP; a
            // FixedWidth store with an HTTP source is still cancelled.
            e.SetCancelled((store.FileFormat != (int) FileFormat.FixedWidth) || (store.FileSource == (int) FileSource2.Http));
        }

        /// <summary>
        /// UI Validation before moving on
        /// </summary>
        private void OnStepNext(object sender, WizardMovingEventArgs e)
        {
            if (schemaEditor.GetSchemaData() == null)
            {
                MessageHelper.ShowMessage(this, "Please provide the schema for the spreadsheet.");
                // SetPage(this) sends the wizard back to this same page instead of the next one.
                e.SetPage(this);
                // FlatImportMap is not modified when no schema is present.
                return;
            }

            // This relies on GetSchemaData still being non-null on the second call, as checked
            // just above.
            GetStore<GenericFileStoreEntity>().FlatImportMap = schemaEditor.GetSchemaData().GetXmlSchema();
        }

        /// <summary>
        /// Dispose of UI implementation
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the UI implementation
        /// </summary>
        void InitializeComponent()
        {
            this.schemaEditor = new ExcelMappingFileHandler();
            this.SuspendLayout();

            this.schemaEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schemaEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.schemaEditor.Location = new System.Drawing.Point(0, 0);
            this.schemaEditor.SetSchemaData(null);
            this.schemaEditor.Name = "schemaEditor";
            this.schemaEditor.Size = new System.Drawing.Size(517, 203);
            this.schemaEditor.TabIndex = 0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schemaEditor);
            this.Name = "ExcelSchemaPage";
            this.Size = new System.Drawing.Size(517, 203);
            AddNextPageCommitted(OnStepNext);
            AddPageChanging(OnCommit);
            this.ResumeLayout(false);
        }
    }
}
