/*
 * Captures a customer's state as an immutable copy: the constructor reads each value from any
 * ICustomerEntity, including the billing and shipping address fields as separate sets plus the
 * note and order rollups, and keeps them in get-only properties. It takes part in a wider
 * conversion through the shared objectMap, which it updates with its own entry. Its AsReadOnly
 * overloads return itself instead of building another copy.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a CustomerEntity.</summary>
	[Serializable]
	public partial class ReadOnlyCustomerEntity : ICustomerEntity
	{
		/// <summary>
		/// Requires a non-null source and map. Each value is read exactly once, in the order
		/// written, so a source whose getters compute values is called once per property.
		/// </summary>
		internal protected ReadOnlyCustomerEntity(ICustomerEntity source, IDictionary<object, object> objectMap)
		{
			// Recorded first, so any code holding the same map can look up this copy by its
			// source, and a repeat conversion of the same source replaces the earlier entry.
			objectMap[source] = this;
			RollupNoteCount = source.RollupNoteCount;
			CustomerID = source.CustomerID;
			ShipAddressID = source.ShipAddressID;
			CreditHold = source.CreditHold;
			BillAddressID = source.BillAddressID;
			// Only the array reference is stored; the bytes are not cloned here.
			RowVersion = source.RowVersion;
			BillFirstName = source.BillFirstName;
			BillMiddleName = source.BillMiddleName;
			BillLastName = source.BillLastName;
			BillCompany = source.BillCompany;
			BillStreet1 = source.BillStreet1;
			BillStreet2 = source.BillStreet2;
			BillStreet3 = source.BillStreet3;
			BillCity = source.BillCity;
			BillStateProvCode = source.BillStateProvCode;
			BillPostalCode = source.BillPostalCode;
			BillCountryCode = source.BillCountryCode;
			BillPhone = source.BillPhone;
			BillFax = source.BillFax;
			BillEmail = source.BillEmail;
			BillWebsite = source.BillWebsite;
			ShipFirstName = source.ShipFirstName;
			ShipMiddleName = source.ShipMiddleName;
			ShipLastName = source.ShipLastName;
			ShipCompany = source.ShipCompany;
			ShipStreet1 = source.ShipStreet1;
			ShipStreet2 = source.ShipStreet2;
			ShipStreet3 = source.ShipStreet3;
			ShipCity = source.ShipCity;
			ShipStateProvCode = source.ShipStateProvCode;
			ShipPostalCode = source.ShipPostalCode;
			ShipCountryCode = source.ShipCountryCode;
			ShipPhone = source.ShipPhone;
			ShipFax = source.ShipFax;
			ShipEmail = source.ShipEmail;
			ShipWebsite = source.ShipWebsite;
			// The rollup values are taken as they stand on the source at construction time and
			// nothing here recomputes them from orders, so they do not follow later changes to the
			// source.
			RollupOrderCount = source.RollupOrderCount;
			RollupOrderTotal = source.RollupOrderTotal;
		}

		public int RollupNoteCount { get; }
		public long CustomerID { get; }
		public string ShipAddressID { get; }
		public string CreditHold { get; }
		public string BillAddressID { get; }
		public byte[] RowVersion { get; }
		public string BillFirstName { get; }
		public string BillMiddleName { get; }
		public string BillLastName { get; }
		public string BillCompany { get; }
		public string BillStreet1 { get; }
		public string BillStreet2 { get; }
		public string BillStreet3 { get; }
		public string BillCity { get; }
		public string BillStateProvCode { get; }
		public string BillPostalCode { get; }
		public string BillCountryCode { get; }
		public string BillPhone { get; }
		public string BillFax { get; }
		public string BillEmail { get; }
		public string BillWebsite { get; }
		public string ShipFirstName { get; }
		public string ShipMiddleName { get; }
		public string ShipLastName { get; }
		public string ShipCompany { get; }
		public string ShipStreet1 { get; }
		public string ShipStreet2 { get; }
		public string ShipStreet3 { get; }
		public string ShipCity { get; }
		public string ShipStateProvCode { get; }
		public string ShipPostalCode { get; }
		public string ShipCountryCode { get; }
		public string ShipPhone { get; }
		public string ShipFax { get; }
		public string ShipEmail { get; }
		public string ShipWebsite { get; }
		public int RollupOrderCount { get; }
		public decimal RollupOrderTotal { get; }

		public ICustomerEntity AsReadOnly() => this;
		public ICustomerEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
