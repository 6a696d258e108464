/*
 * Registers element mappings with the PersistenceInfoProviderBase through two private methods on
 * this partial class, each building one element. Each method first calls AddElementMapping with a
 * declared field count, then makes that many AddElementFieldMapping calls whose last argument
 * numbers the fields from zero in call order. Every string argument is passed through NullEntity.b
 * together with a local id, so both methods depend on that helper and on the id they give it. cv
 * uses id 4 and declares 18 fields, and cu uses id 6 and declares 10.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;


namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Persistence info provider holding the element and field mappings.
	/// </summary>
	internal partial class b : PersistenceInfoProviderBase
	{
		/// <summary>Populates the collection for Elements</summary>
		private void cv()
		{
			// Local id passed as the second argument to every NullEntity.b call below; because it
			// is local, changing it here affects only the calls in cv.
			var id = 4;
			// The 18 passed here equals the number of AddElementFieldMapping calls that follow,
			// indexed 0 through 17, so adding or removing a field means changing this count and
			// keeping the final indexes consecutive.
			AddElementMapping(NullEntity.b("",id),NullEntity.b("RemitAddress",id),
				NullEntity.b("", id), NullEntity.b("", id), 18, 0);
			// This is the only field mapping in either method that passes true in the position
			// after the three numeric arguments; the Int64 field at index 0 in cu passes false
			// there.
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("AmazonAccountID", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				0, 19, 0, true, NullEntity.b("", id), null, typeof(System.Int64), 0);
			// The Byte[] field is the only one whose first numeric argument is int.MaxValue;
			// string fields pass a positive first number with the second at zero, while Int32 and
			// Int64 fields reverse that with 10 or 19 in second place.
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("AmazonAuthToken", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("AmazonMerchantID", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				0, 10, 0, false, "", null, typeof(System.Int32), 2);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("City", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				200, 0, 0, false, "", null, typeof(System.String), 3);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("CountryCode", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				50, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("CreatedByPlugin", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				30, 0, 0, false, "", null, typeof(System.String), 5);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("DefaultCurrencyCode", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				30, 0, 0, false, "", null, typeof(System.String), 6);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("DefaultMarketplace", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				30, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("DefaultPaymentMethod", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				30, 0, 0, false, "", null, typeof(System.String), 8);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("DownloadFulfillment", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				43, 0, 0, false, "", null, typeof(System.String), 9);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("Fax", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				25, 0, 0, false, "", null, typeof(System.String), 10);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("Honorific", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				50, 0, 0, false, "", null, typeof(System.String), 11);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("ImportStrategy", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				10, 0, 0, false, "", null, typeof(System.String), 12);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("LastName", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				50, 0, 0, false, "", null, typeof(System.String), 13);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("Level", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				50, 0, 0, false, "", null, typeof(System.String), 14);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("PostalCode", id), NullEntity.b("AmazonAccount", id), false, NullEntity.b("RemitAddress", id),
				15, 0, 0, false, "", null, typeof(System.String), 15);
			// From this field on, the fourth argument switches from false to true, covering
			// OrderFilterStatus and AmazonAccountGUID, the last two of the 18 fields.
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("OrderFilterStatus", id), NullEntity.b("AmazonAccount", id), true, NullEntity.b("RemitAddress", id),
				0, 10, 0, false, "", null, typeof(System.Int32), 16);
			// Index 17 is the last one the count of 18 allows; a new field would take index 18 and
			// require that count to rise to 19.
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("AmazonAccountGUID", id), NullEntity.b("AmazonAccount", id), true, NullEntity.b("RemitAddress", id),
				0, 0, 0, false, "", null, typeof(System.Guid), 17);
		}
		
		/// <summary>Populates the collection for Elements</summary>
		private void cu()
		{
			// Follows the same pattern as cv but with id 6, so the NullEntity.b calls here receive
			// a different id from those in cv.
			var id = 6;
			// Declares 10 fields, matching the ten AddElementFieldMapping calls below, indexed 0
			// through 9.
			AddElementMapping(NullEntity.b("",id),NullEntity.b("RemitShippingOption",id),
				NullEntity.b("", id), NullEntity.b("", id), 10, 0);
			// Only this first field passes false as the fourth argument; the nine after it all
			// pass true, which reverses the pattern in cv.
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("AmazonShipmentID", id), NullEntity.b("AmazonShipment", id), false, NullEntity.b("RemitShippingOption", id),
				0, 19, 0, false, "", null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("DataProtectedEmailAddress", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				0, 19, 0, false, "", null, typeof(System.Int64), 1);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("ShipmentTrackingClass", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				0, 10, 0, false, "", null, typeof(System.Int32), 2);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("ShippingService", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				0, 10, 0, false, "", null, typeof(System.Int32), 3);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("IsConfirmed", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			// Boolean fields, like the Guid field in cv, pass zero for all three numeric
			// arguments.
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("AsendiaModelID", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("ManifestBatch", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				0, 10, 0, false, "", null, typeof(System.Int32), 6);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("CarrierShipmentID", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				300, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("TrackingNumber", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				300, 0, 0, false, "", null, typeof(System.String), 8);
			// The three string fields at indexes 7 to 9 each pass 300 as the first numeric
			// argument, and index 9 is the last one the count of 10 allows.
			AddElementFieldMapping(NullEntity.b("",id), NullEntity.b("UspsTransactionID", id), NullEntity.b("AmazonShipment", id), true, NullEntity.b("RemitShippingOption", id),
				300, 0, 0, false, "", null, typeof(System.String), 9);
		}
	}
}
