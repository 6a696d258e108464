/*
 * Settings panel that moves a generic file store's CSV column mapping and file source between the
 * store entity and two child editors. OnStoreSelected fills the screen: it rebuilds the mapping
 * editor's data from the store's FlatImportMap text, then loads the file source control.
 * IsStoreAvailable works the other way. It writes the file source back first and then, unless the
 * source is HTTP, stores the editor's XML schema in FlatImportMap. It returns false to stop when
 * either step cannot complete. Both methods need the entity passed in to be a
 * GenericFileStoreEntity.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Import.Spreadsheet.Types.Csv;
using RenvaTia.Data.Import.Spreadsheet.Types.Csv.OrderSchema;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.UI.Controls;

namespace RenvaTia.Stores.Platforms.GenericFile.Formats.Csv
{
    /// <summary>
    /// Handles the Comma Separated Value Format UI screeen
    /// </summary>
    public class CsvFormat : StoreManagementControl
    {
        static readonly ILog log = LogManager.GetLogger(typeof(CsvFormat));

        private IContainer components;
        private SectionHeader labelLocation;
        private FileSourceControl xmlLocationControl;
        private SectionHeader labelEditXml;
        /// <summary>
        /// Starts with its schema data set to null in InitializeComponent, and IsStoreAvailable
        /// treats null schema data the same as an empty schema.
        /// </summary>
        private CsvMappingEditor schemaEditor;

        /// <summary>
        /// constructor
        /// </summary>
        public CsvFormat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save the screen values to the store entity
        /// </summary>
        public override void OnStoreSelected(StoreEntity genericStore)
        {
            // The cast throws InvalidCastException for any other store type.
            GenericFileStoreEntity store = (GenericFileStoreEntity) genericStore;

            OrderSchemaBase schemaRoot = new OrderSchemaBase();
            // The editor writes its current state into this new root, which then serves as the
            // ImportMapping the reader is built on.
            schemaEditor.SaveToSchema(schemaRoot);

            try
            {
                // If building the reader throws GenericSpreadsheetException, the error is only
                // logged, SetSchemaData is not called, and loading goes on.
                schemaEditor.SetSchemaData(new CsvSpreadsheetReader((ImportMapping) schemaRoot, store.FlatImportMap));
            }
            catch (GenericSpreadsheetException ex)
            {
                log.Error("Error saving to entity.", ex);
            }

            // Runs even when the schema step failed, so the file source settings still reach the
            // screen.
            xmlLocationControl.LoadFileSource(store, false);
        }

        /// <summary>
        /// Loads the screen values from the store entity.
        /// </summary>
        /// <returns>true if the load was successful and the screen can continue loading, false to cancel</returns>
        public override bool IsStoreAvailable(StoreEntity genericStore)
        {
            GenericFileStoreEntity store = (GenericFileStoreEntity) genericStore;

            // Unable to load from the source provided.
            if (!xmlLocationControl.SaveToStore(store))
            {
                // Returns before the schema is looked at, so FlatImportMap is not written when the
                // source cannot be saved.
                return false;
            }

            // For an HTTP source the editor is skipped and FlatImportMap keeps whatever value it
            // already had.
            if (store.FileSource != (int) FileSource2.Http)
            {
                // A null editor, null schema data or null schema text all become an empty string
                // here.
                string schema = schemaEditor?.GetSchemaData()?.GetXmlSchema() ?? string.Empty;

                if (schema == string.Empty)
                {
                    MessageHelper.ShowError(this, "The element structure is missing.  Please provide an example file to use as a base for your structure.");
                    // The source values written by SaveToStore above remain on the store; only
                    // FlatImportMap is left unchanged.
                    return false;
                }

                store.FlatImportMap = schema;
            }

            return true;
        }

        /// <summary>
        /// Dispose of the class
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when one
            // was assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setup UI controls
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLocation = new SectionHeader();
            this.xmlLocationControl = new FileSourceControl();
            this.labelEditXml = new SectionHeader();
            this.schemaEditor = new CsvMappingEditor();
            this.SuspendLayout();

            this.labelLocation.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.labelLocation.Location = new System.Drawing.Point(13, 131);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(514, 22);
            this.labelLocation.TabIndex = 7;
            this.labelLocation.Text = "Downloaded file location:";

            this.xmlLocationControl.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.xmlLocationControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.xmlLocationControl.Location = new System.Drawing.Point(14, 127);
            this.xmlLocationControl.Name = "xmlLocationControl";
            this.xmlLocationControl.Size = new System.Drawing.Size(510, 143);
            this.xmlLocationControl.TabIndex = 6;

            this.labelEditXml.Anchor = ((AnchorStyles) (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.labelEditXml.Location = new System.Drawing.Point(13, 12);
            this.labelEditXml.Name = "labelEditXml";
            this.labelEditXml.Size = new System.Drawing.Size(514, 22);
            this.labelEditXml.TabIndex = 8;
            this.labelEditXml.Text = "Element structure:";

            this.schemaEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.schemaEditor.Location = new System.Drawing.Point(-3, 7);
            this.schemaEditor.SetSchemaData(null);
            this.schemaEditor.Name = "schemaEditor";
            this.schemaEditor.Size = new System.Drawing.Size(514, 112);
            this.schemaEditor.TabIndex = 9;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.labelEditXml);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.xmlLocationControl);
            this.Controls.Add(this.schemaEditor);
            this.Name = "CsvOptionsDlg";
            this.Size = new System.Drawing.Size(544, 554);
            this.ResumeLayout(false);
        }
    }
}
