using System.Drawing;
using Selteza.Shared.Utility;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes.Editors;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Shipping.ShipSense;

namespace RenvaTia.Shipping.CoreExtensions.Grid
{
    /// <summary>
    /// Grid display type to show status of a shipment.  Can be voided, processed, or ready to process.
    /// </summary>
    public class ShipmentStatusDisplayType : GridColumnDisplayType
    {
        bool showIcon = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentStatusDisplayType()
        {

        }

        /// <summary>
        /// Creates the editor for this type of column
        /// </summary>
        public override GridColumnDisplayEditor CreateEditor()
        {
            return new ShipmentStatusEditor(this);
        }

        /// <summary>
        /// Gets or sets whether or not the status icon will be displayed.
        /// </summary>
        public bool ShowIcon
        {
            get { return showIcon; }
            set { showIcon = value; }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        protected override object GetEntityValue(SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 entity)
        {
            return entity;
        }

        /// <summary>
        /// Returns the image representing the status of the shipment
        /// </summary>
        protected override Image GetDisplayImage(object value)
        {
            if (!ShowIcon)
            {
                return null;
            }

            ShipmentEntity shipment = value as ShipmentEntity;

            if (shipment == null)
            {
                return null;
            }

            if (shipment.Voided)
            {
                return Resources.cancel16;
            }

            if (shipment.Processed)
            {
                return Resources.check16;
            }

            if (!shipment.Processed && (ShipSenseStatus)shipment.ShipSenseStatus == ShipSenseStatus.Applied)
            {
                return EnumDescriptions.GetImage(ShipSenseStatus.Applied);
            }

            if (ShipmentProcessingForm.GetActiveHost()?.HasMissingItems(shipment.ShipmentID) ?? false)
            {
                return Resources.error16;
            }

            return null;
        }

        /// <summary>
        /// Returns the text representing the status of the shipment
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            ShipmentEntity shipment = value as ShipmentEntity;

            if (shipment == null)
            {
                return null;
            }

            if (shipment.Voided)
            {
                return "Voided";
            }

            if (shipment.Processed)
            {
                return "Processed";
            }

            if (ShipmentProcessingForm.GetActiveHost()?.HasMissingItems(shipment.ShipmentID) ?? false)
            {
                return "Missing Items";
            }

            return string.Empty;
        }
    }
}
