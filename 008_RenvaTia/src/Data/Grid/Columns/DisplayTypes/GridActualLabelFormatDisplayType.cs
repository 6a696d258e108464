using RenvaTia.Common.IO.Hardware.Printers;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the label format a shipment was printed in (its ThermalLanguage); empty when none is stored
    /// </summary>
    public class GridActualLabelFormatDisplayType : GridEnumDisplayType<ThermalLanguage>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridActualLabelFormatDisplayType()
            : base(EnumSortMethod.Description)
        {
        }
    }
}
