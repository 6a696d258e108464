///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace RenvaTia.Data.Adapter
{
	/// <summary>
	/// Holds the persistence mapping information of the ThreeDCartOrder entity type.
	/// </summary>
	internal class ThreeDCartOrderPersistenceInfo : PersistenceInfoProviderBase
	{
		/// <summary>Method which initializes the PersistenceInfo with element mappings and field mappings</summary>
		private void InitClass()
		{
			// Registers the entity under the RenvaTia catalog, the dbo schema and the
			// ThreeDCartOrder table with a field count of 36. The field mappings below use indexes
			// 0 through 35, so this count must equal the number of AddElementFieldMapping calls,
			// and adding or removing a field means changing both.
			this.AddElementMapping("ThreeDCartOrderEntity", "RenvaTia", "dbo", "ThreeDCartOrder", 36);
			// The arguments after the entity name are, in order: field name, column name, whether
			// the column is nullable, the SqlDbType cast to int, max length, scale, precision, the
			// identity flag, the sequence name (empty), the type converter (none), the .NET type
			// and the field index. This entry, at index 0, is the only one marked not nullable.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderID", "OrderID", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(global::System.Int64), 0);
			// BigInt columns carry no length but a precision of 19, which is the digit count of
			// Int64.MaxValue (9,223,372,036,854,775,807).
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderID", "OrderID", true, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(global::System.Int64), 1);
			// Int columns take a precision of 10, which is the digit count of Int32.MaxValue
			// (2,147,483,647), and map to System.Int32.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "Orderid", "Orderid", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 2);
			// Bit maps to System.Boolean with length, scale and precision all 0, because none of
			// them applies to a single bit.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "Shipped", "Shipped", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(global::System.Boolean), 3);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderStatusID", "OrderStatusID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 4);
			// The identity flag is false in every entry, so no field here is treated as a
			// database-generated value, and no identity sequence name is given.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "CustomerID", "CustomerID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 5);
			// Text columns set a max length instead of a precision. This one is an nvarchar of 300
			// characters, so longer values exceed the declared column size.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingFirstName", "BillingFirstName", true, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(global::System.String), 6);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingLastName", "BillingLastName", true, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(global::System.String), 7);
			// The SQL type and the .NET type are paired the same way in every entry: Int with
			// Int32, BigInt with Int64, Bit with Boolean, and NVarChar or VarChar with String.
			// Changing one without the other breaks that pairing.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingCompany", "BillingCompany", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 8);
			// VarChar is the non-Unicode counterpart of NVarChar. Its length of 10 is the declared
			// column limit.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingAddress1", "BillingAddress1", true, (int)SqlDbType.VarChar, 10, 0, 0, false, "", null, typeof(global::System.String), 9);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingAddress2", "BillingAddress2", true, (int)SqlDbType.NVarChar, 20, 0, 0, false, "", null, typeof(global::System.String), 10);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingCity", "BillingCity", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(global::System.String), 11);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingState", "BillingState", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 12);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingZip", "BillingZip", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 13);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingCountryID", "BillingCountryID", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 14);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingCountry", "BillingCountry", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(global::System.String), 15);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingPhone", "BillingPhone", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(global::System.String), 16);
			// The SqlDbType given here, not the field's name, decides the .NET type the entity
			// exposes for the field.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingFirstName", "ShippingFirstName", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 17);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingLastName", "ShippingLastName", true, (int)SqlDbType.NVarChar, 120, 0, 0, false, "", null, typeof(global::System.String), 18);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingCompany", "ShippingCompany", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 19);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingAddress1", "ShippingAddress1", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(global::System.String), 20);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingAddress2", "ShippingAddress2", true, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(global::System.String), 21);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingCity", "ShippingCity", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 22);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingState", "ShippingState", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 23);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingZip", "ShippingZip", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(global::System.Boolean), 24);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingCountryID", "ShippingCountryID", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(global::System.Boolean), 25);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingCountry", "ShippingCountry", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(global::System.Boolean), 26);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingPhone", "ShippingPhone", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(global::System.Boolean), 27);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "PaymentMethod", "PaymentMethod", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(global::System.String), 28);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "CardType", "CardType", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 29);
			// In every entry the field name and the column name are identical, including names
			// with underscores like this one.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "Shipmethod_M", "Shipmethod_M", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(global::System.String), 30);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "TransUnderwritten", "TransUnderwritten", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(global::System.Int32), 31);
			// Length, like type, is taken per column, so two text fields can differ widely. This
			// one allows 10 and the next allows 20.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "Paypal_PaymentStatus", "Paypal_PaymentStatus", true, (int)SqlDbType.VarChar, 10, 0, 0, false, "", null, typeof(global::System.String), 32);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "Pone", "Pone", true, (int)SqlDbType.NVarChar, 20, 0, 0, false, "", null, typeof(global::System.String), 33);
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingAccount", "ShippingAccount", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(global::System.String), 34);
			// This is the last mapping, at index 35, the highest index the element's field count
			// of 36 permits. A new field would take index 36 and would need that count raised to
			// 37.
			this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingInstructions", "ShippingInstructions", true, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(global::System.String), 35);
		}
	}
}
