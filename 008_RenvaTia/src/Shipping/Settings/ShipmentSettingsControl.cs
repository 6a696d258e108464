using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.WebTools;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Services;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Base class for shipment type based user control
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentSettingsControl), ShipmentTypeCode.BestRate)]
    public class ShipmentSettingsControl : UserControl
    {
        // Used internally to refer to the type of this class
        ShipmentTypeCode shipmentTypeCode;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get the ServiceTypeValue flags this control is responsible for populating
        /// </summary>
        public virtual IEnumerable<int> GetProcessingActionIds()
        {
            return Enumerable.Empty<int>();
        }

        /// <summary>
        /// Get the package type flags this control is responsible for populating
        /// </summary>
        public virtual IEnumerable<int> GetProcessedActionIds()
        {
            return Enumerable.Empty<int>();
        }

        /// <summary>
        /// Initialize the control for use
        /// </summary>
        public virtual void Initialize(ShipmentTypeCode postalShipmentType)
        {
            SetShipmentType(postalShipmentType);
        }

        /// <summary>
        /// The type of shipment the user control is for
        /// </summary>
        protected ShipmentTypeCode GetShipmentType()
        {
            return shipmentTypeCode;
        }

        /// <summary>
        /// Set the type of shipment the user control is for
        /// </summary>
        private void SetShipmentType(ShipmentTypeCode value)
        {
            shipmentTypeCode = value;
        }

        /// <summary>
        /// Called when the user is finished editing and wants to save their changes
        /// </summary>
        public virtual void OnBeforeSave()
        {

        }

        /// <summary>
        /// Save the control's settings into the stored shipping settings
        /// </summary>
        public void Save()
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            OnBeforeSave();
            SaveSettings(settings, new DefaultShipmentSettingsContext(), new DefaultPackagingSettingsContext());
            ShippingSettingsManager.Save(settings);
        }

        /// <summary>
        /// Save setting 
        /// </summary>
        public virtual void SaveSettings(ShippingSettingsEntity settings, ShipmentSettingsContext serviceTypeManager, IExcludedPackageTypeService packageTypesManager)
        {
            SaveControlSettings(settings);

            if (HasProcessingActions)
            {
                serviceTypeManager.SetExcludedServiceTypes(GetShipmentType(), GetProcessingActionIds());
            }

            if (HasProcessedActions)
            {
                packageTypesManager.SetExcludedPackageTypes(GetShipmentType(), GetProcessedActionIds());
            }
        }

        /// <summary>
        /// Save setting that are unique to the carrier
        /// </summary>
        protected virtual void SaveControlSettings(ShippingSettingsEntity settings)
        {

        }

        /// <summary>
        /// Will the user control save settings related to service type availability
        /// </summary>
        protected virtual bool HasProcessingActions
        {
            get { return false; }
        }

        /// <summary>
        /// Will the user control save settings related to package type availability
        /// </summary>
        protected virtual bool HasProcessedActions
        {
            get { return false; }
        }

        /// <summary>
        /// Called after the settings have been loaded
        /// </summary>
        public virtual void OnSettingsLoaded()
        {

        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShipmentSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "";
            this.Size = new System.Drawing.Size(204, 175);
            this.ResumeLayout(false);
        }
    }
}
