/*
 * Builds an immutable snapshot of an order and its child items and charges, and serves as the base
 * for the read-only copies of channel-specific orders. The constructor registers the copy in
 * objectMap under its source, then copies scalar values and converts each child collection by
 * calling AsReadOnly(objectMap) on every element with the same map. Derived constructors run after
 * this one, add their own values and register the same instance again. Once built, no property can
 * change, and both AsReadOnly overloads return the object itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderEntity : IOrderEntity
	{
		internal protected ReadOnlyOrderEntity(IOrderEntity source, IDictionary<object, object> objectMap)
		{
			// Registration comes first so the map already holds this copy when OrderItems and
			// OrderCharges are converted below; in a derived copy, this is already the derived
			// object, but its own properties stay at their defaults until its constructor body
			// runs, so anything reaching the object through the map during this step sees those
			// defaults.
			objectMap[source] = this;
			OrderID = source.OrderID;
			// The array the source returns is kept by reference, not copied byte by byte.
			RowVersion = source.RowVersion;
			StoreID = source.StoreID;
			CustomerID = source.CustomerID;
			OrderNumber = source.OrderNumber;
			OrderNumberComplete = source.OrderNumberComplete;
			// A null source collection stays null and an empty one becomes an empty list; ToList
			// runs the conversion now, so items added to or removed from the source collection
			// later do not show in the copy. Example: two source items and null OrderCharges give
			// a two-element OrderItems list and a null OrderCharges.
			OrderItems = source.OrderItems?.Select(x => x.AsReadOnly(objectMap)).ToList();
			OrderCharges = source.OrderCharges?.Select(x => x.AsReadOnly(objectMap)).ToList();
			OrderDate = source.OrderDate;
			OrderTotal = source.OrderTotal;
			LocalStatus = source.LocalStatus;
			IsManual = source.IsManual;
			OnlineLastModified = source.OnlineLastModified;
			OnlineCustomerID = source.OnlineCustomerID;
			OnlineStatus = source.OnlineStatus;
			OnlineStatusCode = source.OnlineStatusCode;
			RequestedShipping = source.RequestedShipping;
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
			// The Bill and Ship blocks mirror each other field for field, including the
			// validation, residential, PO box, territory and military status ints, which are
			// copied without range checks.
			BillAddressValidationSuggestionCount = source.BillAddressValidationSuggestionCount;
			BillAddressValidationStatus = source.BillAddressValidationStatus;
			BillAddressValidationError = source.BillAddressValidationError;
			BillResidentialStatus = source.BillResidentialStatus;
			BillPOBox = source.BillPOBox;
			BillUSTerritory = source.BillUSTerritory;
			BillMilitaryAddress = source.BillMilitaryAddress;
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
			ShipAddressValidationSuggestionCount = source.ShipAddressValidationSuggestionCount;
			ShipAddressValidationStatus = source.ShipAddressValidationStatus;
			ShipAddressValidationError = source.ShipAddressValidationError;
			ShipResidentialStatus = source.ShipResidentialStatus;
			ShipPOBox = source.ShipPOBox;
			ShipUSTerritory = source.ShipUSTerritory;
			ShipMilitaryAddress = source.ShipMilitaryAddress;
			// Rollup values are copied as the source reports them and are not recomputed from
			// OrderItems, so they can differ from the copied list if the source is inconsistent.
			RollupItemCount = source.RollupItemCount;
			RollupItemName = source.RollupItemName;
			RollupItemCode = source.RollupItemCode;
			RollupItemSKU = source.RollupItemSKU;
			RollupItemLocation = source.RollupItemLocation;
			RollupItemQuantity = source.RollupItemQuantity;
			RollupItemTotalWeight = source.RollupItemTotalWeight;
			RollupNoteCount = source.RollupNoteCount;
			BillNameParseStatus = source.BillNameParseStatus;
			BillUnparsedName = source.BillUnparsedName;
			ShipNameParseStatus = source.ShipNameParseStatus;
			ShipUnparsedName = source.ShipUnparsedName;
			ShipSenseHashKey = source.ShipSenseHashKey;
			ShipSenseRecognitionStatus = source.ShipSenseRecognitionStatus;
			ShipAddressType = source.ShipAddressType;
			// Keeps its enum type; the value is copied even if it matches no named member.
			CombineSplitStatus = source.CombineSplitStatus;
			ChannelOrderID = source.ChannelOrderID;
			ShipByDate = source.ShipByDate;
			Custom1 = source.Custom1;
			Custom2 = source.Custom2;
			Custom3 = source.Custom3;
			Custom4 = source.Custom4;
			Custom5 = source.Custom5;
			// HubOrderID, HubSequence, VerifiedBy, VerifiedDate, ShipByDate and DeliverByDate keep
			// their nullable types, so unset values stay null rather than defaults.
			HubOrderID = source.HubOrderID;
			HubSequence = source.HubSequence;
			Verified = source.Verified;
			VerifiedBy = source.VerifiedBy;
			VerifiedDate = source.VerifiedDate;
			Custom6 = source.Custom6;
			Custom7 = source.Custom7;
			Custom8 = source.Custom8;
			Custom9 = source.Custom9;
			Custom10 = source.Custom10;
			DeliverByDate = source.DeliverByDate;
		}

		public long OrderID { get; }
		public byte[] RowVersion { get; }
		public long StoreID { get; }
		public long CustomerID { get; }
		public long OrderNumber { get; }
		public string OrderNumberComplete { get; }
		/// <summary>
		/// Exposed as IEnumerable, though the constructor stores a List or null; callers need to
		/// check for null before enumerating.
		/// </summary>
		public IEnumerable<IOrderItemEntity> OrderItems { get; }
		public IEnumerable<IOrderChargeEntity> OrderCharges { get; }
		public DateTime OrderDate { get; }
		public decimal OrderTotal { get; }
		public string LocalStatus { get; }
		public bool IsManual { get; }
		public DateTime OnlineLastModified { get; }
		/// <summary>
		/// OnlineCustomerID and OnlineStatusCode are typed object, so whatever value the source
		/// holds is kept by reference with no type check or conversion.
		/// </summary>
		public object OnlineCustomerID { get; }
		public string OnlineStatus { get; }
		public object OnlineStatusCode { get; }
		public string RequestedShipping { get; }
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
		public int BillAddressValidationSuggestionCount { get; }
		public int BillAddressValidationStatus { get; }
		public string BillAddressValidationError { get; }
		public int BillResidentialStatus { get; }
		public int BillPOBox { get; }
		public int BillUSTerritory { get; }
		public int BillMilitaryAddress { get; }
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
		public int ShipAddressValidationSuggestionCount { get; }
		public int ShipAddressValidationStatus { get; }
		public string ShipAddressValidationError { get; }
		public int ShipResidentialStatus { get; }
		public int ShipPOBox { get; }
		public int ShipUSTerritory { get; }
		public int ShipMilitaryAddress { get; }
		public int RollupItemCount { get; }
		public string RollupItemName { get; }
		public string RollupItemCode { get; }
		public string RollupItemSKU { get; }
		public string RollupItemLocation { get; }
		public System.Nullable<double> RollupItemQuantity { get; }
		public double RollupItemTotalWeight { get; }
		public int RollupNoteCount { get; }
		public int BillNameParseStatus { get; }
		public string BillUnparsedName { get; }
		public int ShipNameParseStatus { get; }
		public string ShipUnparsedName { get; }
		public string ShipSenseHashKey { get; }
		public int ShipSenseRecognitionStatus { get; }
		public int ShipAddressType { get; }
		public Selteza.Shared.Enums.CombineSplitStatusType CombineSplitStatus { get; }
		public string ChannelOrderID { get; }
		public System.Nullable<DateTime> ShipByDate { get; }
		public string Custom1 { get; }
		public string Custom2 { get; }
		public string Custom3 { get; }
		public string Custom4 { get; }
		public string Custom5 { get; }
		public System.Nullable<Guid> HubOrderID { get; }
		public System.Nullable<long> HubSequence { get; }
		public bool Verified { get; }
		public System.Nullable<long> VerifiedBy { get; }
		public System.Nullable<DateTime> VerifiedDate { get; }
		public string Custom6 { get; }
		public string Custom7 { get; }
		public string Custom8 { get; }
		public string Custom9 { get; }
		public string Custom10 { get; }
		public System.Nullable<DateTime> DeliverByDate { get; }

		/// <summary>
		/// Virtual, so a derived copy can override them; the derived classes in this set hide them
		/// with new or inherit them, and every version returns this, so the object handed back is
		/// the same whichever one is called.
		/// </summary>
		public virtual IOrderEntity AsReadOnly() => this;
		public virtual IOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
