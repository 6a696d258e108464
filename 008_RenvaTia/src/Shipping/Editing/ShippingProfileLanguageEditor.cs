using System.Drawing;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Editor for the requested thermal label format of a shipment type's profile
    /// </summary>
    public partial class ShippingProfileLanguageEditor : UserControl
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ShippingProfileLanguageEditor));

        private ShipmentType2 shipmentType;

        /// <summary>
        /// How the editor presents the setting
        /// </summary>
        private enum EditorMode
        {
            Selector = 0,
            Link = 1
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShippingProfileLanguageEditor()
        {
            InitializeComponent();

            PositionProfileLink();
            SetMode(EditorMode.Selector);
        }

        /// <summary>
        /// Sets the languages that are not a valid option
        /// </summary>
        public void SetLanguages(params ThermalLanguage[] languages)
        {
            thermalLabelFormat.SetSupportedLanguages(languages);
        }

        /// <summary>
        /// Load the profile setting of the given shipment type
        /// </summary>
        public void LoadShipment(ShipmentType2 shipmentType)
        {
            this.shipmentType = shipmentType;

            ShippingProfileEntity profile = null;
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                profile = scope.Resolve<ShippingProfileManager>().FindProfile(this.shipmentType);
            }

            if (ShipmentTypeManager2.RequiresProfileLink(this.shipmentType.ShipmentTypeCode))
            {
                SetMode(EditorMode.Link);
                profileLink.Text = profile.Name;
                return;
            }

            thermalLabelFormat.RemoveEntity(profile);
        }

        /// <summary>
        /// Save the selected language to the profile of the shipment type
        /// </summary>
        public void SaveSelectedLanguage()
        {
            if (ShipmentTypeManager2.RequiresProfileLink(shipmentType.ShipmentTypeCode))
            {
                return;
            }

            log.InfoFormat("Saving requested label format for {0} profile.", EnumDescriptions.GetDescription(shipmentType.ShipmentTypeCode));

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ShippingProfileEntity profile = scope.Resolve<ShippingProfileManager>().FindProfile(shipmentType);
                thermalLabelFormat.AddEntity(profile);
                ShippingProfileManager2.SaveProfile(profile);
            }
        }

        /// <summary>
        /// Open the profile editor for the profile of the shipment type
        /// </summary>
        private void OnProfileLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                ShippingProfileEntity profile = scope.Resolve<ShippingProfileManager>().FindProfile(shipmentType);
                IProfileShortcut shortcut = scope.Resolve<ProfileManager>().GetShortcutById(profile.ShippingProfileID);
                scope.Resolve<ShippingProfileDialog>(TypedParameter.From(shortcut)).ShowDialog(this);
            }
        }

        /// <summary>
        /// Move the profile label and link to where the selector is
        /// </summary>
        private void PositionProfileLink()
        {
            Point offset = thermalLabelFormat.Location - (Size) profileLabel.Location;
            offset.Offset(0, 3);

            profileLabel.Location = profileLabel.Location + (Size) offset;
            profileLink.Location = profileLink.Location + (Size) offset;
        }

        /// <summary>
        /// Show either the selector or the profile link
        /// </summary>
        private void SetMode(EditorMode mode)
        {
            bool showSelector = mode == EditorMode.Selector;

            thermalLabelFormat.Visible = showSelector;
            profileLink.Visible = !showSelector;
            profileLabel.Visible = !showSelector;
        }

        /// <summary>
        /// Dispose the controls resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
