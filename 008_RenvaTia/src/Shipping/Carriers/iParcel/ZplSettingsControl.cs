/*
 * Windows Forms panel for choosing the iParcel label language, where ZPL is the only language
 * offered. The constructor builds the layout and narrows the language editor to ZPL. LoadSettings
 * gives the editor the resolved iParcel shipment type, and SaveSettings asks the editor to store
 * the chosen language.
 */
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Editing;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// UI Control for configuring iParcel label settings
    /// </summary>
    public class ZplSettingsControl : UserControl
    {
        // Container for components added
        private IContainer components;
        private FieldLengthProvider fieldLengthProvider;
        private Label iParcelLogin;
        private Label note;
        private ShippingProfileLanguageEditor accountControl;

        #region

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.iParcelLogin = new System.Windows.Forms.Label();
            this.fieldLengthProvider = new RenvaTia.Data.Utility.FieldLengthProvider(this.components);
            this.note = new System.Windows.Forms.Label();
            this.accountControl = new RenvaTia.Shipping.Editing.ShippingProfileLanguageEditor();
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // iParcelLogin
            // 
            this.iParcelLogin.AutoSize = true;
            this.iParcelLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iParcelLogin.Location = new System.Drawing.Point(2, 2);
            this.iParcelLogin.Name = "iParcelLogin";
            this.iParcelLogin.Size = new System.Drawing.Size(43, 13);
            this.iParcelLogin.TabIndex = 53;
            this.iParcelLogin.Text = "iParcel";
            // 
            // note
            // 
            this.note.AutoSize = true;
            this.note.ForeColor = System.Drawing.SystemColors.GrayText;
            this.note.Location = new System.Drawing.Point(18, 49);
            this.note.Name = "note";
            this.note.Size = new System.Drawing.Size(233, 13);
            this.note.TabIndex = 58;
            this.note.Text = "Use the same credentials you use to login to iShip on line.";
            this.note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // accountControl
            //
            accountControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            accountControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            accountControl.Location = new System.Drawing.Point(18, 23);
            accountControl.Name = "accountControl";
            accountControl.Size = new System.Drawing.Size(369, 25);
            accountControl.TabIndex = 60;
            // 
            // ZplSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accountControl);
            this.Controls.Add(this.note);
            this.Controls.Add(this.iParcelLogin);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "iParcelAccountControl";
            this.Size = new System.Drawing.Size(377, 70);
            ((System.ComponentModel.ISupportInitialize)(this.fieldLengthProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Control for managing iParcel label settings
        /// </summary>
        public ZplSettingsControl()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because accountControl is only created there.
            accountControl.SetLanguages(new[] { ThermalLanguage.ZPL });
        }

        /// <summary>
        /// Load the settings for iParcel
        /// </summary>
        public void LoadSettings()
        {
            // The shipment type is resolved on each call, so the editor always reflects the
            // current iParcel type.
            accountControl.LoadShipment(ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.iParcel));
        }

        /// <summary>
        /// Save the selected settings
        /// </summary>
        public void SaveSettings()
        {
            accountControl.SaveSelectedLanguage();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not during finalization; the
            // base call below runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
