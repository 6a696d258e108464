/*
 * Registers with the LLBLGen Pro persistence info base how the ThreeDCartOrderCollection element
 * maps onto the dbo.ThreeDCartOrder table. One element mapping declares 74 fields, and then one
 * field mapping is added per column. Each AddElementFieldMapping call passes, in order: the
 * element name, field name, source column name, nullable flag, database type code, maximum length,
 * scale, precision, identity flag, identity sequence name, type converter, .NET type and field
 * index. The method is private, so it runs only when the class itself calls it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Adapter;
using RenvaTia.Data;
using RenvaTia.Data.Adapter.Custom;

namespace RenvaTia.Data.Adapter.DatabaseSpecific
{
	/// <summary>
	/// PersistenceInfoProviderInitializer init class for creating the persistence info provider for the database specific entities.
	/// </summary>
	internal partial class PersistenceInfoProviderInitializer : PersistenceInfoProviderBase
	{
		#region Class Member Declarations
		#endregion
		/// <summary>
		/// Method which initializes the persistence info object.
		/// </summary>
		private void InitThreeDCartOrderCollectionMappings()
		{
			// init mapping hashtables
			base.AddElementMapping("ThreeDCartOrderCollection", @"RenvaTiaDB", @"dbo", "ThreeDCartOrder", 74);
			// OrderID is index 0 and the only field with the identity flag set, so its value comes
			// from the database on insert and is read back under the name "OrderID". Its Int64
			// type pairs with precision 19, the digit count of a 64-bit integer. Field indexes run
			// from 0 to 73 without gaps, which matches the count of 74 passed to
			// AddElementMapping, because each index is the field's slot in the element.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderID", "OrderID", false, 0, 0, 0, 19, true, "OrderID", null, typeof(System.Int64), 0);
			// ItemID records a length, scale and precision of 0 and maps to a byte array, so no
			// size limit is stored for it here.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ItemID", "ItemID", false, 19, 0, 0, 0, false, "ItemID", null, typeof(System.Byte[]), 1);
			// Integer columns keep the length at 0 and put their size in the precision slot: 19
			// for Int64 here, and 10 for the Int32 columns further down.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderSource", "OrderSource", false, 0, 0, 0, 19, false, "OrderSource", null, typeof(System.Int64), 2);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderNumber", "OrderNumber", false, 0, 0, 0, 19, false, "OrderNumber", null, typeof(System.Int64), 3);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "RedirectID", "RedirectID", false, 0, 0, 0, 19, false, "RedirectID", null, typeof(System.Int64), 4);
			// For string columns the type code is 12 and the sixth argument is the maximum length,
			// 50 here. If the column width changes, this number must change with it.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "RedirectStatusID", "RedirectStatusID", false, 12, 50, 0, 0, false, "RedirectStatusID", null, typeof(System.String), 5);
			// Date columns use type code 4 with no length, scale or precision.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderDate", "OrderDate", false, 4, 0, 0, 0, false, "OrderDate", null, typeof(System.DateTime), 6);
			// OrderAmount is the only decimal field, with scale 4 and precision 19. A value such
			// as 123.4567 keeps four fractional digits and leaves up to 15 digits before the
			// point.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderAmount", "OrderAmount", false, 9, 0, 4, 19, false, "OrderAmount", null, typeof(System.Decimal), 7);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingFirstName", "BillingFirstName", false, 12, 100, 0, 0, false, "BillingFirstName", null, typeof(System.String), 8);
			// BillingCompany maps to Boolean with type code 2 and no size.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingCompany", "BillingCompany", false, 2, 0, 0, 0, false, "BillingCompany", null, typeof(System.Boolean), 9);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderStatusDate", "OrderStatusDate", false, 4, 0, 0, 0, false, "OrderStatusDate", null, typeof(System.DateTime), 10);
			// OrderStatus is the first nullable field. It maps to System.Object with type code 23,
			// so readers get an untyped value and must cast it themselves.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderStatus", "OrderStatus", true, 23, 0, 0, 0, false, "OrderStatus", null, typeof(System.Object), 11);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingMethodSelected", "ShippingMethodSelected", false, 12, 100, 0, 0, false, "ShippingMethodSelected", null, typeof(System.String), 12);
			// ShippingMethod has the same nullable Object mapping as OrderStatus at index 11.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingMethod", "ShippingMethod", true, 23, 0, 0, 0, false, "ShippingMethod", null, typeof(System.Object), 13);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingStatus", "ShippingStatus", false, 12, 50, 0, 0, false, "ShippingStatus", null, typeof(System.String), 14);
			// Lengths vary from column to column, for example 30 here and 100 for
			// BillingFirstName. Each one must match its own column rather than a shared default.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingLastName", "BillingLastName", false, 12, 30, 0, 0, false, "BillingLastName", null, typeof(System.String), 15);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingAddress", "BillingAddress", false, 12, 30, 0, 0, false, "BillingAddress", null, typeof(System.String), 16);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingAddress2", "BillingAddress2", false, 12, 30, 0, 0, false, "BillingAddress2", null, typeof(System.String), 17);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingCity", "BillingCity", false, 12, 60, 0, 0, false, "BillingCity", null, typeof(System.String), 18);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingState", "BillingState", false, 12, 60, 0, 0, false, "BillingState", null, typeof(System.String), 19);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingZip", "BillingZip", false, 12, 60, 0, 0, false, "BillingZip", null, typeof(System.String), 20);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingCountry", "BillingCountry", false, 12, 60, 0, 0, false, "BillingCountry", null, typeof(System.String), 21);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingPhoneNumber", "BillingPhoneNumber", false, 12, 50, 0, 0, false, "BillingPhoneNumber", null, typeof(System.String), 22);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingEmail", "BillingEmail", false, 12, 50, 0, 0, false, "BillingEmail", null, typeof(System.String), 23);
			// ShippingFirstName allows 20 characters, fewer than the 50 allowed for
			// ShippingLastName.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingFirstName", "ShippingFirstName", false, 12, 20, 0, 0, false, "ShippingFirstName", null, typeof(System.String), 24);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingLastName", "ShippingLastName", false, 12, 50, 0, 0, false, "ShippingLastName", null, typeof(System.String), 25);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingCompany", "ShippingCompany", false, 12, 25, 0, 0, false, "ShippingCompany", null, typeof(System.String), 26);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingAddress", "ShippingAddress", false, 12, 35, 0, 0, false, "ShippingAddress", null, typeof(System.String), 27);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingAddress2", "ShippingAddress2", false, 12, 100, 0, 0, false, "ShippingAddress2", null, typeof(System.String), 28);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingCity", "ShippingCity", false, 12, 50, 0, 0, false, "ShippingCity", null, typeof(System.String), 29);
			// From here on, many columns map to Int32 with type code 8 and precision 10. Changing
			// a column's type means changing the type code, precision and typeof argument together
			// on the same line.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingState", "ShippingState", false, 8, 0, 0, 10, false, "ShippingState", null, typeof(System.Int32), 30);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingZip", "ShippingZip", false, 8, 0, 0, 10, false, "ShippingZip", null, typeof(System.Int32), 31);
			// ShippingCountry, like Responded at index 54, allows 300 characters, the widest of
			// the non-nullable strings.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingCountry", "ShippingCountry", false, 12, 300, 0, 0, false, "ShippingCountry", null, typeof(System.String), 32);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingPhoneNumber", "ShippingPhoneNumber", false, 8, 0, 0, 10, false, "ShippingPhoneNumber", null, typeof(System.Int32), 33);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingEmail", "ShippingEmail", false, 8, 0, 0, 10, false, "ShippingEmail", null, typeof(System.Int32), 34);
			// CustomerIP and CustomerId use the same Int32 settings as their neighbours.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CustomerIP", "CustomerIP", false, 8, 0, 0, 10, false, "CustomerIP", null, typeof(System.Int32), 35);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CustomerId", "CustomerId", false, 8, 0, 0, 10, false, "CustomerId", null, typeof(System.Int32), 36);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CouponCode", "CouponCode", false, 12, 30, 0, 0, false, "CouponCode", null, typeof(System.String), 37);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CouponCodeName", "CouponCodeName", false, 12, 30, 0, 0, false, "CouponCodeName", null, typeof(System.String), 38);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "Discount", "Discount", false, 12, 30, 0, 0, false, "Discount", null, typeof(System.String), 39);
			// ShippingCost and HandlingCost are strings of up to 60 characters. Any numeric use of
			// them needs parsing by the caller.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingCost", "ShippingCost", false, 12, 60, 0, 0, false, "ShippingCost", null, typeof(System.String), 40);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "HandlingCost", "HandlingCost", false, 12, 60, 0, 0, false, "HandlingCost", null, typeof(System.String), 41);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "TransactionID", "TransactionID", false, 12, 60, 0, 0, false, "TransactionID", null, typeof(System.String), 42);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ExpirationDate", "ExpirationDate", false, 12, 60, 0, 0, false, "ExpirationDate", null, typeof(System.String), 43);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CardType", "CardType", false, 12, 50, 0, 0, false, "CardType", null, typeof(System.String), 44);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CardName", "CardName", false, 12, 50, 0, 0, false, "CardName", null, typeof(System.String), 45);
			// CardNumber is limited to 20 characters. A longer value will not fit the mapped
			// length.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CardNumber", "CardNumber", false, 12, 20, 0, 0, false, "CardNumber", null, typeof(System.String), 46);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CardVerificationNumber", "CardVerificationNumber", false, 12, 50, 0, 0, false, "CardVerificationNumber", null, typeof(System.String), 47);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "AcceptTerms", "AcceptTerms", false, 12, 25, 0, 0, false, "AcceptTerms", null, typeof(System.String), 48);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ResidenceType", "ResidenceType", false, 12, 35, 0, 0, false, "ResidenceType", null, typeof(System.String), 49);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "OrderNotes", "OrderNotes", false, 12, 100, 0, 0, false, "OrderNotes", null, typeof(System.String), 50);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CheckoutStep", "CheckoutStep", false, 12, 50, 0, 0, false, "CheckoutStep", null, typeof(System.String), 51);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingResidenceType", "ShippingResidenceType", false, 8, 0, 0, 10, false, "ShippingResidenceType", null, typeof(System.Int32), 52);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "StaffComments", "StaffComments", false, 8, 0, 0, 10, false, "StaffComments", null, typeof(System.Int32), 53);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "Responded", "Responded", false, 12, 300, 0, 0, false, "Responded", null, typeof(System.String), 54);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingMethodID", "ShippingMethodID", false, 8, 0, 0, 10, false, "ShippingMethodID", null, typeof(System.Int32), 55);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "AffiliateID", "AffiliateID", false, 8, 0, 0, 10, false, "AffiliateID", null, typeof(System.Int32), 56);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CouponID", "CouponID", false, 8, 0, 0, 10, false, "CouponID", null, typeof(System.Int32), 57);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "PaymentTypeID", "PaymentTypeID", false, 8, 0, 0, 10, false, "PaymentTypeID", null, typeof(System.Int32), 58);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "CardAuthResponse", "CardAuthResponse", false, 8, 0, 0, 10, false, "CardAuthResponse", null, typeof(System.Int32), 59);
			// Indexes 60 through 64 are nullable, as are the Object fields at 11 and 13, which
			// makes seven nullable fields in all. Every other field is mapped as non-nullable.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "PONumber", "PONumber", true, 12, 300, 0, 0, false, "PONumber", null, typeof(System.String), 60);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingEmail2", "BillingEmail2", true, 12, 300, 0, 0, false, "BillingEmail2", null, typeof(System.String), 61);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "BillingAddressVerified", "BillingAddressVerified", true, 12, 100, 0, 0, false, "BillingAddressVerified", null, typeof(System.String), 62);
			// DigitalDelivery allows 255 characters.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "DigitalDelivery", "DigitalDelivery", true, 12, 255, 0, 0, false, "DigitalDelivery", null, typeof(System.String), 63);
			// HandlingAmount and the following ShippingAmount map to Double with type code 6 and
			// precision 38. HandlingAmount accepts null, but ShippingAmount does not.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "HandlingAmount", "HandlingAmount", true, 6, 0, 0, 38, false, "HandlingAmount", null, typeof(System.Double), 64);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingAmount", "ShippingAmount", false, 6, 0, 0, 38, false, "ShippingAmount", null, typeof(System.Double), 65);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "Insurance", "Insurance", false, 8, 0, 0, 10, false, "Insurance", null, typeof(System.Int32), 66);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "Reference", "Reference", false, 8, 0, 0, 10, false, "Reference", null, typeof(System.Int32), 67);
			// The type converter argument is null on every line. Values therefore pass between the
			// column and the property as the declared .NET type, with no conversion.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingMethodTaxCode", "ShippingMethodTaxCode", false, 12, 100, 0, 0, false, "ShippingMethodTaxCode", null, typeof(System.String), 68);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingMethodServiceCode", "ShippingMethodServiceCode", false, 8, 0, 0, 10, false, "ShippingMethodServiceCode", null, typeof(System.Int32), 69);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingMethodServiceCodeName", "ShippingMethodServiceCodeName", false, 12, 100, 0, 0, false, "ShippingMethodServiceCodeName", null, typeof(System.String), 70);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "ShippingLabel", "ShippingLabel", false, 12, 64, 0, 0, false, "ShippingLabel", null, typeof(System.String), 71);
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "PackageType", "PackageType", false, 8, 0, 0, 10, false, "PackageType", null, typeof(System.Int32), 72);
			// PackageID is the last field, at index 73. A new column would take index 74, and the
			// field count in AddElementMapping would need to rise to 75 to keep the two in step.
			base.AddElementFieldMapping("ThreeDCartOrderCollection", "PackageID", "PackageID", false, 8, 0, 0, 10, false, "PackageID", null, typeof(System.Int32), 73);
		}


	}
}
