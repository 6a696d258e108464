using System;
using System.Windows.Forms;
using RenvaTia.Shipping.Settings;
using RenvaTia.Data.Utility;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Control for editing the global settings for Endicia\Express1 for Endicia
    /// </summary>
    public partial class EndiciaAccountPanel : PostalProfileControl
    {
        // Original top of the customs panel
        int originalCustomsTop;

        // The account type for which the settings are being shown
        EndiciaMode accountType;

        // Whether the shipment date cutoff editor is shown
        bool cutoffVisible = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaAccountPanel()
            : this(EndiciaMode.Standard2)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaAccountPanel(EndiciaMode accountType)
        {
            InitializeComponent();

            SetAccountType(accountType);

            // For repositioning the customs panel when the cutoff editor is hidden
            originalCustomsTop = contentCustoms.Top;
        }

        /// <summary>
        /// The account type for which the settings are being shown
        /// </summary>
        public EndiciaMode GetAccountType()
        {
            return accountType;
        }

        /// <summary>
        /// Set the account type for which the settings are being shown
        /// </summary>
        public void SetAccountType(EndiciaMode accountType)
        {
            this.accountType = accountType;
        }

        /// <summary>
        /// Whether the shipment date cutoff editor is shown
        /// </summary>
        public bool IsCutoffVisible()
        {
            return cutoffVisible;
        }

        /// <summary>
        /// Show or hide the shipment date cutoff editor
        /// </summary>
        public void SetCutoffVisible(bool visible)
        {
            cutoffVisible = visible;
            UpdateLayout();
        }

        /// <summary>
        /// Whether the requested label format editor is shown
        /// </summary>
        public bool RequestLabelFormatVisible
        {
            get { return shippingSystem1.Visible; }
            set { shippingSystem1.Visible = value; }
        }

        /// <summary>
        /// Position the controls based on whether the cutoff editor is shown
        /// </summary>
        private void UpdateLayout()
        {
            editorShipDate.Visible = IsCutoffVisible();
            contentCustoms.Top = IsCutoffVisible() ? originalCustomsTop : editorShipDate.Top;
            Height = contentCustoms.Bottom;
        }

        /// <summary>
        /// Change the account type and reload the settings
        /// </summary>
        public void ChangeAccountType(EndiciaMode accountType)
        {
            SetAccountType(accountType);
            LoadSettings();
        }

        /// <summary>
        /// Load the settings into the controls
        /// </summary>
        public override void LoadSettings()
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();

            switch (GetAccountType())
            {
                case EndiciaMode.Express12:
                {
                    shippingSystem1.LoadShipment(new Express1EndiciaShipmentType());
                    customsCertify.Checked = settings.Express1EndiciaCustomsCertify;
                    customsSigner.Text = settings.Express1EndiciaCustomsSigner;
                    if (IsCutoffVisible())
                    {
                        editorShipDate.Value = settings.GetShipmentDateCutoff(ShipmentTypeCode.Express1Endicia);
                    }
                    break;
                }

                default:
                {
                    shippingSystem1.LoadShipment(new EndiciaShipmentType());
                    customsCertify.Checked = settings.EndiciaCustomsCertify;
                    customsSigner.Text = settings.EndiciaCustomsSigner;
                    if (IsCutoffVisible())
                    {
                        editorShipDate.Value = settings.GetShipmentDateCutoff(ShipmentTypeCode.Endicia);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Save the current values to the specified ShippingSettingsEntity
        /// </summary>
        public override void SaveSettings(ShippingSettingsEntity settings)
        {
            shippingSystem1.SaveSelectedLanguage();

            switch (GetAccountType())
            {
                case EndiciaMode.Express12:
                {
                    settings.Express1EndiciaCustomsCertify = customsCertify.Checked;
                    settings.Express1EndiciaCustomsSigner = customsSigner.Text;
                    if (IsCutoffVisible())
                    {
                        settings.SetShipmentDateCutoff(ShipmentTypeCode.Express1Endicia, editorShipDate.Value);
                    }
                    break;
                }

                default:
                {
                    settings.EndiciaCustomsCertify = customsCertify.Checked;
                    settings.EndiciaCustomsSigner = customsSigner.Text;
                    if (IsCutoffVisible())
                    {
                        settings.SetShipmentDateCutoff(ShipmentTypeCode.Endicia, editorShipDate.Value);
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// The certification checkbox was changed
        /// </summary>
        private void OnChangeCustomsCertify(object sender, EventArgs e)
        {
            customsSigner.Enabled = customsCertify.Checked;
        }
    }
}
