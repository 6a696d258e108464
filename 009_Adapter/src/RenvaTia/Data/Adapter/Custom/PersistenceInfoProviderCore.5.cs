/*
 * Registers how the ThreeDCartOrderEntity's fields map onto database columns by giving LLBLGen's
 * PersistenceInfoProviderBase one element mapping, then one field mapping per field. Each field
 * call carries the field name, source column name, whether the column is nullable, a database type
 * code, maximum length, scale, precision, whether it is an identity column and its sequence name,
 * a type converter (none here), the .NET type and the field index. The calls run in field index
 * order, from 0 up to 26.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter;
using RenvaTia.Data.Adapter.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

#pragma warning disable 1573, 1591
namespace RenvaTia.Data.Adapter.Custom {
	/// <summary>Persistence info provider for the adapter's entities</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase {
		/// <summary>Inits ThreeDCartOrderEntity's mappings</summary>
		private void InitThreeDCartOrderEntityMappings() {
			// The last argument, 27, equals the number of field mappings that follow, whose
			// indexes run from 0 to 26, so keep the count and the index list in step when fields
			// change.
			this.AddElementMapping(@"ThreeDCartOrderEntity", @"", @"", @"", 27);
			// OrderID is the only field marked as identity, with "OrderID" as its sequence name;
			// its precision of 19 goes with the long type, the same pairing used at index 26.
			this.AddElementFieldMapping(@"", @"OrderID", @"OrderID", false, 0, 0, 0, 19, true, @"OrderID", null, typeof(long), 0);
			this.AddElementFieldMapping(@"", @"Timestamp", @"Timestamp", false, 19, 0, 0, 0, false, @"", null, typeof(byte[]), 1);
			// String fields give their maximum length in the sixth argument (50, 100 or 150 here)
			// and leave precision at 0, while the int fields below pass length 0 and precision 10.
			this.AddElementFieldMapping(@"", @"InvoiceNumberPrefix", @"InvoiceNumberPrefix", false, 12, 50, 0, 0, false, @"", null, typeof(string), 2);
			this.AddElementFieldMapping(@"", @"AddressType", @"AddressType", false, 12, 50, 0, 0, false, @"", null, typeof(string), 3);
			this.AddElementFieldMapping(@"", @"BillingCompany", @"BillingCompany", false, 12, 100, 0, 0, false, @"", null, typeof(string), 4);
			this.AddElementFieldMapping(@"", @"BillingFullName", @"BillingFullName", false, 12, 100, 0, 0, false, @"", null, typeof(string), 5);
			this.AddElementFieldMapping(@"", @"BillingEmail", @"BillingEmail", false, 8, 0, 0, 10, false, @"", null, typeof(int), 6);
			this.AddElementFieldMapping(@"", @"BillingAddress1", @"BillingAddress1", false, 8, 0, 0, 10, false, @"", null, typeof(int), 7);
			this.AddElementFieldMapping(@"", @"BillingAddress2", @"BillingAddress2", false, 8, 0, 0, 10, false, @"", null, typeof(int), 8);
			this.AddElementFieldMapping(@"", @"BillingCity", @"BillingCity", false, 12, 50, 0, 0, false, @"", null, typeof(string), 9);
			this.AddElementFieldMapping(@"", @"BillingState", @"BillingState", false, 12, 150, 0, 0, false, @"", null, typeof(string), 10);
			this.AddElementFieldMapping(@"", @"BillingZip", @"BillingZip", false, 12, 100, 0, 0, false, @"", null, typeof(string), 11);
			this.AddElementFieldMapping(@"", @"BillingCountry", @"BillingCountry", false, 8, 0, 0, 10, false, @"", null, typeof(int), 12);
			this.AddElementFieldMapping(@"", @"BillingPhone", @"BillingPhone", false, 8, 0, 0, 10, false, @"", null, typeof(int), 13);
			this.AddElementFieldMapping(@"", @"BillingPhone2", @"BillingPhone2", false, 8, 0, 0, 10, false, @"", null, typeof(int), 14);
			this.AddElementFieldMapping(@"", @"ShippingFullName", @"ShippingFullName", false, 12, 50, 0, 0, false, @"", null, typeof(string), 15);
			this.AddElementFieldMapping(@"", @"ShippingCompany", @"ShippingCompany", false, 12, 150, 0, 0, false, @"", null, typeof(string), 16);
			// Bool and DateTime fields pass zero for length, scale and precision.
			this.AddElementFieldMapping(@"", @"ShippingResidential", @"ShippingResidential", false, 2, 0, 0, 0, false, @"", null, typeof(bool), 17);
			this.AddElementFieldMapping(@"", @"ShippingAddress1", @"ShippingAddress1", false, 8, 0, 0, 10, false, @"", null, typeof(int), 18);
			this.AddElementFieldMapping(@"", @"OrderDate", @"OrderDate", false, 4, 0, 0, 0, false, @"", null, typeof(System.DateTime), 19);
			this.AddElementFieldMapping(@"", @"OrderIsClosed", @"OrderIsClosed", false, 2, 0, 0, 0, false, @"", null, typeof(bool), 20);
			this.AddElementFieldMapping(@"", @"ShippingAddress2", @"ShippingAddress2", false, 8, 0, 0, 10, false, @"", null, typeof(int), 21);
			this.AddElementFieldMapping(@"", @"ShippingCity", @"ShippingCity", false, 2, 0, 0, 0, false, @"", null, typeof(bool), 22);
			this.AddElementFieldMapping(@"", @"ShippingState", @"ShippingState", false, 8, 0, 0, 10, false, @"", null, typeof(int), 23);
			this.AddElementFieldMapping(@"", @"ShippingZip", @"ShippingZip", false, 2, 0, 0, 0, false, @"", null, typeof(bool), 24);
			this.AddElementFieldMapping(@"", @"ShippingCountry", @"ShippingCountry", false, 8, 0, 0, 10, false, @"", null, typeof(int), 25);
			// Index 26 reuses the field name OrderID but reads from the source column
			// ThreeDCartOrderID; it is the only mapping flagged nullable, and it is not an
			// identity.
			this.AddElementFieldMapping(@"", @"OrderID", @"ThreeDCartOrderID", true, 0, 0, 0, 19, false, @"", null, typeof(long), 26);
		}
	}
}
#pragma warning restore 1573, 1591
