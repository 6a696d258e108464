/*
 * Registers LLBLGen Pro persistence mappings for two order views. For each view, one element
 * mapping sets its target and its field count. Then one field mapping per field binds an element
 * field to a source column, giving its nullability, database type code, maximum length, scale,
 * precision, identity flag and .NET type. The field index passed last must run from zero up to one
 * less than the count declared in the element mapping.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
    /// <summary>
    /// Contains the foundation mapping information required for persistence to a database for the elements and relations defined
    /// in this model.
    /// </summary>
    internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
    {
        /// <summary>Inits ThreeDCartOrderCollection's mappings</summary>
        private void InitThreeDCartOrderCollectionMappings()
        {
			// The final argument declares six fields, matching the six field mappings below with
			// indexes 0 to 5, so adding or removing a field means changing this count too.
			AddElementMapping("ThreeDCartOrderCollection", "", "", "DatabaseSpecificViewCollection", 6);

			// OrderID is the only field in this view flagged as an identity field (ninth argument
			// true), and it is mapped as a non-nullable Int64.
			AddElementFieldMapping("ThreeDCartOrderCollection", "OrderID", "OrderID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			AddElementFieldMapping("ThreeDCartOrderCollection", "ConcurrencyToken", "ConcurrencyToken", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			AddElementFieldMapping("ThreeDCartOrderCollection", "StoreID", "StoreID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			AddElementFieldMapping("ThreeDCartOrderCollection", "RowVersion", "RowVersion", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 3);
			AddElementFieldMapping("ThreeDCartOrderCollection", "BillingCountry", "BillingCountry", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 4);
			AddElementFieldMapping("ThreeDCartOrderCollection", "OrderDate", "OrderDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
        }

        /// <summary>Inits ThreeDCartSinglePageOrderView's mappings</summary>
        private void InitThreeDCartSinglePageOrderViewMappings()
        {
			// Nine fields are declared here, matching indexes 0 to 8 below.
			AddElementMapping("ThreeDCartSinglePageOrderView", "", "", "DatabaseSpecificViewCollection", 9);

			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "OrderID", "OrderID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "ConcurrencyToken", "ConcurrencyToken", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "StoreID", "StoreID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			// Unlike the collection view above, RowVersion here is an Int32 with precision 10
			// rather than an Int64 with precision 19.
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "RowVersion", "RowVersion", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "OrderID1", "OrderID", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 4);
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "FirstName", "FirstName", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 5);
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "LastName", "LastName", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			// Email and BillingPhone are the only string fields, each passing 256 as the maximum
			// length in the sixth argument.
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "Email", "Email", false, 12, 256, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping("ThreeDCartSinglePageOrderView", "BillingPhone", "BillingPhone", false, 12, 256, 0, 0, false, "", null, typeof(System.String), 8);
        }

    }
}
