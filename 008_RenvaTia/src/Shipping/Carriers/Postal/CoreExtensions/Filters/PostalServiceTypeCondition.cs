/*
 * Builds the SQL for a content filter that matches shipments by the Service column of their postal
 * shipment row, defaulting to PriorityMail. The shipment-type clause is joined with AND to an
 * EXISTS test on the postal row.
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
    /// USPS Service type condition
    /// </summary>
    [ContentFilter("Postal Service", "Shipment.Postal.ServiceType")]
    public class PostalServiceTypeCondition : EnumCondition<PostalServiceType>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalServiceTypeCondition()
        {
            Value = PostalServiceType.PriorityMail;
        }

        /// <summary>
        /// Generate the SQL
        /// </summary>
        public override string GenerateSql(SqlGenerationContext context)
        {
            string shipTable = ShipmentTypeFilterSql.BuildFullShipmentTypeSql(context);

            // The postal shipment entity is inner-joined only for the lifetime of this scope.
            using (SqlGenerationScope scope = context.CreateScope(EntityType.PostalShipmentEntity, SqlJoinType.Inner, null))
            {
                // The inherited enum comparison is built against the scope-qualified Service
                // column.
                string subselect = GenerateSql(context.Qualify(PostalShipmentFields.Service), context);

                return string.Format("{0} AND {1}", shipTable, scope.Exists(subselect));
            }
        }
    }
}
