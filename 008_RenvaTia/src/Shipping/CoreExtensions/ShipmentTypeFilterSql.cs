using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content.SqlGeneration;

namespace RenvaTia.Shipping.CoreExtensions
{
    /// <summary>
    /// Sql for filtering on the shipment type
    /// </summary>
    public static class ShipmentTypeFilterSql
    {
        /// <summary>
        /// Shipment type is one of the full set of types
        /// </summary>
        public static string BuildFullShipmentTypeSql(SqlGenerationContext filter) =>
            string.Format("{0} IN ({1}, {2}, {3}, {4}, {5})", filter.Qualify(ShipmentFields.ShipmentType), 2, 9, 13, 4, 15);

        /// <summary>
        /// Shipment type equals a single type
        /// </summary>
        public static string BuildShipmentTypeEqualsSql(SqlGenerationContext filter) =>
            string.Format("{0} = {1}", filter.Qualify(ShipmentFields.ShipmentType), 6);

        /// <summary>
        /// Shipment type is one of two types
        /// </summary>
        public static string BuildShipmentTypeInSql(SqlGenerationContext filter) =>
            string.Format("{0} IN ({1}, {2})", filter.Qualify(ShipmentFields.ShipmentType), 0, 1);

        /// <summary>
        /// Shipment type is not a given type
        /// </summary>
        public static string BuildShipmentTypeNotInSql(SqlGenerationContext filter) =>
            string.Format("{0} NOT IN ({1})", filter.Qualify(ShipmentFields.ShipmentType), 20);
    }
}
