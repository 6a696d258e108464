using System.Drawing;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;

namespace RenvaTia.Shipping.CoreExtensions.Grid
{
    /// <summary>
    /// Displays the shipment number together with the package number.
    /// </summary>
    public class ShipmentNumberDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentNumberDisplayType()
        {
            PreviewInputType = GridPreviewInputTypes.Text;
        }

        /// <summary>
        /// Extracts the shipment and package number that is to be displayed, from the given entity.
        /// </summary>
        protected override object GetEntityValue(SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2 entity)
        {
            return ShipmentTypeManager2.GetNumberForDisplay((ShipmentEntity)entity);
        }

        /// <summary>
        /// Gets the default width for a new column of this type.
        /// </summary>
        public override int DefaultWidth
        {
            get
            {
                return 40;
            }
        }

        /// <summary>
        /// Retrieves the proper display string for the display value of this column for the given object.
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            IntegerPair display = (IntegerPair)value;
            return string.Format("{0}.{1}", display.First, display.Second);
        }

        /// <summary>
        /// Gets the display ForeColor to use
        /// </summary>
        protected override Color? GetDisplayForeColor(object value)
        {
            if (((IntegerPair)value).Second == 1)
            {
                return SystemColors.GrayText;
            }
            else
            {
                return null;
            }

        }
    }
}
