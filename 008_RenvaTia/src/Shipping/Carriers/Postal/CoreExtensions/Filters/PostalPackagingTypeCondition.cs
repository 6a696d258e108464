/*
 * Builds the SQL for a content filter that matches shipments by the PackagingType column of their
 * postal shipment row, defaulting to Package. The shipment-type clause and an EXISTS test on the
 * postal row must both hold.
 */
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Shipping.CoreExtensions;

namespace RenvaTia.Shipping.Carriers.Postal.CoreExtensions.Filters
{
    /// <summary>
    /// Packaging type condition
    /// </summary>
    [ContentFilter("Postal Packaging", "Shipment.Postal.PackagingType")]
    public class PostalPackagingTypeCondition : EnumCondition<PostalPackagingType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalPackagingTypeCondition()
        {
            Value = PostalPackagingType.Package;
        }

        /// <summary>
        /// Generate the SQL
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            // This clause is built before the postal scope opens, from the outer context.
            string shipTable = ShipmentTypeFilterSql.BuildFullShipmentTypeSql(context);

            using (SqlGenerationScope scope = context.CreateScope(EntityType.PostalShipmentEntity, SqlJoinType.Inner, null))
            {
                // The inherited enum comparison is built against PackagingType, qualified within
                // the inner-joined postal scope.
                string subselect = GenerateSql(context.Qualify(PostalShipmentFields.PackagingType), context);

                // Yields "<shipment type clause> AND <exists clause>", so a shipment must pass
                // both checks.
                return string.Format("{0} AND {1}", shipTable, scope.Exists(subselect));
            }
        }
    }
}
