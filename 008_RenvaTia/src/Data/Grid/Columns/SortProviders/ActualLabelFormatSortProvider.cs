using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Grid.Columns.SortProviders
{
    /// <summary>
    /// A sort provider for the actual label format of a shipment.
    /// </summary>
    public class ActualLabelFormatSortProvider : SortProviderBase<ThermalLanguage>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ActualLabelFormatSortProvider() : base(ShipmentFields.ActualLabelFormat)
        {
        }

        /// <summary>
        /// Get the DFC for the actual label format sort.
        /// </summary>
        protected override DbFunctionCall GetSortFunctionCall(EntityField2 field, StringBuilder fieldName)
        {
            string fieldPlaceholders = string.Format("{0},{1},{2},{3},{4}", -1);

            return new DbFunctionCall(string.Format(fieldName.ToString(), fieldPlaceholders),
                new object[] { field.Clone(), ShipmentFields.Processed, ShipmentFields.Voided });
        }
    }
}
