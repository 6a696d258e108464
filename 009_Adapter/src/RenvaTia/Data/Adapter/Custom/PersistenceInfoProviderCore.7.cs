/*
 * Registers, through LLBLGen Pro's PersistenceInfoProviderBase, how the element named
 * "ThreeDCartOrderID" maps to storage ThreeDCartOrder in catalog ThreeDCart. It makes one element
 * mapping call, then 73 field mapping calls. The element call declares the field count first, and
 * each field call then fills one slot by the index in its last argument, so the count must agree
 * with indexes 0 to 72. All mapping state lives in the base class; this part of the class only
 * adds entries to it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
	/// <summary>
	/// Persistence info provider
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Adds the element first and then its fields in ascending index order. Every field call is
		/// keyed by the same element string as the element call, so renaming it means changing all
		/// 74 calls together.
		/// </summary>
		private void InitThreeDCartOrderEntityMappings()
		{
			// The arguments are the element name, catalog, schema, storage name and field count.
			// The count of 73 sizes the field slots, and the field calls below use indexes 0
			// through 72. Adding or removing a field therefore means changing this number as well.
			base.AddElementMapping("ThreeDCartOrderID", "ThreeDCart", "ThreeDCartOrder", "ThreeDCartOrderID", 73);
			// The arguments are, in order: element, field, source column, nullable flag, database
			// type code, maximum length, scale, precision, identity flag, identity retrieval
			// expression, type converter, .NET value type and field index. Only this field is
			// flagged as an identity. "SCOPE_IDENTITY()" is the expression used to read back the
			// key value the database assigned on insert.
			base.AddElementFieldMapping("ThreeDCartOrderID", "ThreeDCartOrderID", "", false, 0, 0, (byte)0, (byte)19, true, "SCOPE_IDENTITY()", null, typeof(long), 0);
			// Unlike the numeric fields, this one sets a length of 19 instead of a precision, and
			// its value type is byte[].
			base.AddElementFieldMapping("ThreeDCartOrderID", "CustomerIpAddress", "", false, 19, 0, (byte)0, (byte)0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping("ThreeDCartOrderID", "CustomerCountryID", "", false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 2);
			// Integer fields use precision 10 with scale 0. Long fields such as the key use
			// precision 19.
			base.AddElementFieldMapping("ThreeDCartOrderID", "CustomerGUID", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 3);
			// Each double field (Total, SubTotal and ShipDate) uses precision 38 and scale 0.
			base.AddElementFieldMapping("ThreeDCartOrderID", "Total", "", false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(double), 4);
			base.AddElementFieldMapping("ThreeDCartOrderID", "SubTotal", "", false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(double), 5);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderTaxExempt", "", false, 2, 0, (byte)0, (byte)0, false, "", null, typeof(bool), 6);
			// This is the first field passed as nullable. The fields marked this way are
			// OrderDate, OrderID, ParentOrderID, ShipmentDate, BillingAddressID, ShippingAddressID
			// and LastModified. Every other field is mapped as not nullable, so it must hold a
			// value when saved.
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderDate", "", true, 4, 0, (byte)0, (byte)0, false, "", null, typeof(DateTime), 7);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderID", "", true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 8);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ParentOrderID", "", true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 9);
			// The value type, not the field name, decides how this column's values are read, and
			// here that type is DateTime.
			base.AddElementFieldMapping("ThreeDCartOrderID", "Warehouse", "", false, 4, 0, (byte)0, (byte)0, false, "", null, typeof(DateTime), 10);
			// Decimal fields use scale 4 and precision 19. For example, a weight of 12.5 is kept
			// to four decimal places as 12.5000, with up to fifteen digits before the point.
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderWeight", "", false, 9, 0, (byte)4, (byte)19, false, "", null, typeof(decimal), 11);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShipResidential", "", false, 2, 0, (byte)0, (byte)0, false, "", null, typeof(bool), 12);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShipmentDate", "", true, 4, 0, (byte)0, (byte)0, false, "", null, typeof(DateTime), 13);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingAddressID", "", true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 14);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingAddressID", "", true, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 15);
			// For string fields the sixth argument is the maximum length, here 50, and precision
			// and scale stay 0. Lengths vary by column, from 20 up to 300 for OrderPaymentMethod,
			// apart from TrackingNumber further down.
			base.AddElementFieldMapping("ThreeDCartOrderID", "WarehouseName", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 16);
			base.AddElementFieldMapping("ThreeDCartOrderID", "WarehouseResidential", "", false, 2, 0, (byte)0, (byte)0, false, "", null, typeof(bool), 17);
			base.AddElementFieldMapping("ThreeDCartOrderID", "WarehouseWeight", "", false, 9, 0, (byte)4, (byte)19, false, "", null, typeof(decimal), 18);
			base.AddElementFieldMapping("ThreeDCartOrderID", "CustomerID", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 19);
			base.AddElementFieldMapping("ThreeDCartOrderID", "LastModified", "", true, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 20);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingFirstName", "", false, 12, 30, (byte)0, (byte)0, false, "", null, typeof(string), 21);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingLastName", "", false, 12, 30, (byte)0, (byte)0, false, "", null, typeof(string), 22);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingCompany", "", false, 12, 30, (byte)0, (byte)0, false, "", null, typeof(string), 23);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingAddress1", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 24);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingAddress2", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 25);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingAddress3", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 26);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingCity", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 27);
			// ShippingState and ShippingCountry allow 50 characters each, while ShippingZip below
			// is limited to 20.
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingState", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 28);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingCountry", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 29);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingZip", "", false, 12, 20, (byte)0, (byte)0, false, "", null, typeof(string), 30);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingPhone", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 31);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingEmail", "", false, 12, 25, (byte)0, (byte)0, false, "", null, typeof(string), 32);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingFirstName", "", false, 12, 100, (byte)0, (byte)0, false, "", null, typeof(string), 33);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShipStatus", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 34);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderPaymentMethodStatus", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 35);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderPaymentMethod", "", false, 12, 300, (byte)0, (byte)0, false, "", null, typeof(string), 36);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderPaymentGateway", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 37);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderPaymentMethodID", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 38);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderStatusID", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 39);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderStatusEmail", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 40);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingZoneID", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 41);
			base.AddElementFieldMapping("ThreeDCartOrderID", "Authorized", "", false, 2, 0, (byte)0, (byte)0, false, "", null, typeof(bool), 42);
			// Each string's maximum length is a separate argument, so it can differ even between
			// matching shipping and billing columns. BillingState allows 20 characters where
			// ShippingState allows 50.
			base.AddElementFieldMapping("ThreeDCartOrderID", "CartID", "", false, 0, 0, (byte)0, (byte)19, false, "", null, typeof(long), 43);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingEmailStatus", "", false, 12, 30, (byte)0, (byte)0, false, "", null, typeof(string), 44);
			base.AddElementFieldMapping("ThreeDCartOrderID", "OrderEmailStatus", "", false, 12, 30, (byte)0, (byte)0, false, "", null, typeof(string), 45);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingFirstName", "", false, 12, 30, (byte)0, (byte)0, false, "", null, typeof(string), 46);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingLastName", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 47);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingCompany", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 48);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingAddress1", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 49);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingAddress2", "", false, 12, 60, (byte)0, (byte)0, false, "", null, typeof(string), 50);
			// IsClone is mapped as an int with precision 10, not as a bool like the flag fields
			// above.
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingAddress3", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 51);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingCity", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 52);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingState", "", false, 12, 20, (byte)0, (byte)0, false, "", null, typeof(string), 53);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingCountry", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 54);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingZip", "", false, 12, 25, (byte)0, (byte)0, false, "", null, typeof(string), 55);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingPhone", "", false, 12, 35, (byte)0, (byte)0, false, "", null, typeof(string), 56);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingEmail", "", false, 12, 100, (byte)0, (byte)0, false, "", null, typeof(string), 57);
			base.AddElementFieldMapping("ThreeDCartOrderID", "PaymentStatus", "", false, 12, 50, (byte)0, (byte)0, false, "", null, typeof(string), 58);
			base.AddElementFieldMapping("ThreeDCartOrderID", "UseTaxVAT", "", false, 2, 0, (byte)0, (byte)0, false, "", null, typeof(bool), 59);
			base.AddElementFieldMapping("ThreeDCartOrderID", "TaxExempt", "", false, 2, 0, (byte)0, (byte)0, false, "", null, typeof(bool), 60);
			base.AddElementFieldMapping("ThreeDCartOrderID", "SalesRepID", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 61);
			base.AddElementFieldMapping("ThreeDCartOrderID", "AffiliateID", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 62);
			base.AddElementFieldMapping("ThreeDCartOrderID", "BillingResidential", "", false, 12, 100, (byte)0, (byte)0, false, "", null, typeof(string), 63);
			base.AddElementFieldMapping("ThreeDCartOrderID", "IsClone", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 64);
			base.AddElementFieldMapping("ThreeDCartOrderID", "Blocked", "", false, 12, 100, (byte)0, (byte)0, false, "", null, typeof(string), 65);
			// A byte field with precision 3, enough digits for its whole range of 0 to 255.
			base.AddElementFieldMapping("ThreeDCartOrderID", "ThreeDCartOrderStatus", "", false, 20, 0, (byte)0, (byte)3, false, "", null, typeof(byte), 66);
			base.AddElementFieldMapping("ThreeDCartOrderID", "EstimatedShipDate", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 67);
			// A maximum length of int.MaxValue gives this string field no practical length limit.
			// PickedUpDate, the next field, does the same for its byte array.
			base.AddElementFieldMapping("ThreeDCartOrderID", "TrackingNumber", "", false, 25, int.MaxValue, (byte)0, (byte)0, false, "", null, typeof(string), 68);
			base.AddElementFieldMapping("ThreeDCartOrderID", "PickedUpDate", "", false, 21, int.MaxValue, (byte)0, (byte)0, false, "", null, typeof(byte[]), 69);
			// This field sets a length of 128 but passes a different type code from the other
			// string fields.
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShippingAddressStatus", "", false, 22, 128, (byte)0, (byte)0, false, "", null, typeof(string), 70);
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShipVia", "", false, 8, 0, (byte)0, (byte)10, false, "", null, typeof(int), 71);
			// This is the last field, at index 72, which is why the element mapping declares 73
			// fields.
			base.AddElementFieldMapping("ThreeDCartOrderID", "ShipDate", "", false, 6, 0, (byte)0, (byte)38, false, "", null, typeof(double), 72);
		}
	}
}
