/*
 * Shows a language editor for one postal shipment type on a settings page. The caller assigns
 * ShipmentType first; LoadSettings resolves that code to a shipment type and loads it into the
 * editor, and SaveSettings has the editor save its selected language.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using log4net;
    using RenvaTia.Data.Model.EntityClasses;
    using RenvaTia.Data.Utility;
    using RenvaTia.Shipping.Editing;

    /// <summary>
    /// Settings control for postal shipments
    /// </summary>
    public class PostalSettingsControl : PostalProfileControl
    {
        static readonly ILog log = LogManager.GetLogger(typeof(PostalSettingsControl));
        /// <summary>
        /// Read by LoadSettings, so it must be assigned through ShipmentType before settings are
        /// loaded.
        /// </summary>
        ShipmentTypeCode shipmentTypeCode;

        IContainer components;
        Label labelSection;
        FieldLengthProvider fieldLengthProvider;
        ShippingProfileLanguageEditor languageEditor;
        Label labelInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The shipment type code
        /// </summary>
        public ShipmentTypeCode ShipmentType
        {
            get { return shipmentTypeCode; }
            set { shipmentTypeCode = value; }
        }

        /// <summary>
        /// Loads the settings for the shipment type
        /// </summary>
        public override void LoadSettings()
        {
            // The editor is given the resolved shipment type object rather than the raw code.
            ShipmentType2 shipmentType = ShipmentTypeManager.ResolveShipmentType(ShipmentType);
            languageEditor.LoadShipment(shipmentType);
        }

        /// <summary>
        /// Saves the settings to the given settings
        /// </summary>
        public override void SaveSettings(ShippingSettingsEntity settings)
        {
            log.Info("Loading usps settings");
            // Saving is handed to the language editor, which stores its current selection.
            languageEditor.SaveSelectedLanguage();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only when disposing is true; the container built in
            // InitializeComponent was passed to the field length provider.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the controls of the settings control
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelSection = new Label();
            this.labelInfo = new Label();
            this.fieldLengthProvider = new FieldLengthProvider(this.components);
            this.languageEditor = new ShippingProfileLanguageEditor();
            ((ISupportInitialize) this.fieldLengthProvider).BeginInit();
            this.SuspendLayout();
            // 
            // labelSection
            // 
            this.labelSection.AutoSize = true;
            this.labelSection.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.labelSection.Location = new Point(8, 6);
            this.labelSection.Name = "labelSection";
            this.labelSection.Size = new Size(43, 13);
            this.labelSection.TabIndex = 0;
            this.labelSection.Text = "";
            // 
            // languageEditor
            // 
            this.languageEditor.Font = new Font("", 8.25F);
            this.languageEditor.Location = new Point(24, 27);
            this.languageEditor.Name = "languageEditor";
            this.languageEditor.Size = new Size(344, 25);
            this.languageEditor.TabIndex = 60;
            // 
            // labelInfo
            // 
            this.labelInfo.Font = new Font("", 8.25F);
            this.labelInfo.Location = new Point(24, 52);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(391, 38);
            this.labelInfo.TabIndex = 61;
            this.labelInfo.Text = "";
            // 
            // PostalSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.languageEditor);
            this.Controls.Add(this.labelSection);
            this.Controls.Add(this.labelInfo);
            this.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            this.Name = "PostalSettingsControl";
            this.Size = new Size(418, 99);
            ((ISupportInitialize) this.fieldLengthProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
