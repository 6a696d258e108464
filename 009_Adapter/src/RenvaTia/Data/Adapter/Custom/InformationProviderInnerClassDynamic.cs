/*
 * Registers database column mappings for two entity types with the LLBLGen persistence provider
 * base class, one private method per entity. Each method first calls AddElementMapping with the
 * target catalog, schema, table and a field count. It then calls AddElementFieldMapping once per
 * column with a SqlDbType, a length, scale and precision, flags, a .NET type and a consecutive
 * index. The count must equal the number of field calls, and the indexes must run from 0 to count
 * minus one, so adding or removing a column means changing both the count and the indexes.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
	/// <summary>Persistence catalog providing PersistenceInfoObjects for this namespace</summary>
	internal partial class InformationProviderInnerClassDynamic : PersistenceInfoProviderBase
	{
		/// <summary>Method which adds all the fieldmapping for EntityType ThreeDCartOrderEntity to this PersistenceInfo object</summary>
		private void AddIFPCFieldsForThreeDCartOrderEntity()
		{
			int numberOfFields;
						
			// Sixteen matches the sixteen AddElementFieldMapping calls below, indexed 0 to 15.
			numberOfFields = 16;
			
			// The arguments after the first name are catalog T_MarketplaceWORKS, schema dbo and
			// table t_3DCartOrder, then the field count.
			AddElementMapping("ThreeDCartOrderID", "T_MarketplaceWORKS", "dbo", "t_3DCartOrder", numberOfFields);
		    // This is the only field in the method whose flag after the precision argument is
		    // true, which is the identity flag in LLBLGen's signature; BigInt is given precision
		    // 19 and the .NET type Int64.
		    AddElementFieldMapping("ThreeDCartOrderID", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.BigInt, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			// For a Timestamp column, length, scale and precision are all 0 and the .NET type is a
			// byte array.
			AddElementFieldMapping("OrderID", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// Int columns get precision 10 and length 0, the reverse of the NVarChar columns
			// below, which carry a length and zero precision.
			AddElementFieldMapping("OrderNumber", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// From here on every column of this table is an NVarChar read as String, including
			// flags and amounts such as IsPaid and OrderTotal, with lengths that differ per column
			// (50, 30, 43, 25, 10, 15).
			AddElementFieldMapping("OrderDate", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), 3);
			AddElementFieldMapping("IsPaid", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping("IsShipped", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), 5);
			AddElementFieldMapping("ShipMethodID", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), 6);
			AddElementFieldMapping("OrderWeight", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping("ResellerID", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), 8);
			AddElementFieldMapping("OrderTotal", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 43, 0, 0, false, "", null, typeof(System.String), 9);
			AddElementFieldMapping("OrderItemTotal", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 25, 0, 0, false, "", null, typeof(System.String), 10);
			AddElementFieldMapping("OrderSalesTax", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), 11);
			AddElementFieldMapping("OrderShippingCost", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 10, 0, 0, false, "", null, typeof(System.String), 12);
			AddElementFieldMapping("IsTaxable", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), 13);
			AddElementFieldMapping("BillingFirstName", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), 14);
			// Index 15 is numberOfFields minus one; a new column would take index 16 and raise the
			// count to 17.
			AddElementFieldMapping("BillingLastName", "T_MarketplaceWORKS.dbo.3DCartOrder", "t_3DCartOrder", false, (int)global::System.Data.SqlDbType.NVarChar, 15, 0, 0, false, "", null, typeof(System.String), 15);
		}
		
		/// <summary>Method which adds all the fieldmapping for EntityType ThreeDCartOrderItemEntity to this PersistenceInfo object</summary>
		private void AddIFPCFieldsForThreeDCartOrderItemEntity()
		{
			int numberOfFields;
						
			// Seventeen matches the field calls below, indexed 0 to 16.
			numberOfFields = 17;
			
			// This uses the same catalog and schema as the order mapping but targets table
			// t_3DCartOrderItem.
			AddElementMapping("ThreeDCartOrderItemID", "T_MarketplaceWORKS", "dbo", "t_3DCartOrderItem", numberOfFields);
		    // Both boolean flags are false for this first field only; unlike ThreeDCartOrderID in
		    // the order mapping, it is not flagged as identity.
		    AddElementFieldMapping("ThreeDCartOrderItemID", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", false, (int)global::System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			// Every field from here to the end passes true for the flag before the SqlDbType,
			// which is column nullability in LLBLGen's signature, whereas every field of the order
			// mapping passes false.
			AddElementFieldMapping("OrderItemID", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			AddElementFieldMapping("OrderID", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			AddElementFieldMapping("OrderNumber", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			// Bit columns map to Boolean with length, scale and precision all 0.
			AddElementFieldMapping("IsDigital", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			AddElementFieldMapping("IsTaxable", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			AddElementFieldMapping("Quantity", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			// Float columns here map to Double and carry precision 38, the same for every price,
			// cost and weight field that follows.
			AddElementFieldMapping("ProductPrice", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 7);
			AddElementFieldMapping("ProductID", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 8);
			AddElementFieldMapping("ProductCost", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 9);
			AddElementFieldMapping("ProductWeight", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 10);
			AddElementFieldMapping("ProductShippingCost", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 11);
			AddElementFieldMapping("ProductVendorCost", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Float, 0, 0, 38, false, "", null, typeof(System.Double), 12);
			AddElementFieldMapping("IsApplyTax1", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 13);
			// The three text columns at the end are NVarChar with length 300.
			AddElementFieldMapping("ProductName", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(System.String), 14);
			AddElementFieldMapping("OptionsText", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(System.String), 15);
			// Index 16 is the last one, matching the count of 17 passed to AddElementMapping.
			AddElementFieldMapping("ProductCode", "T_MarketplaceWORKS.dbo.3DCartOrderItem", "t_3DCartOrderItem", true, (int)global::System.Data.SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(System.String), 16);
		}
	}
}
