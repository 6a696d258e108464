using System.Data.SqlClient;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.LLBLGenProOverride;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses 
{
	/// <summary>
	/// Field Creation Class for entity NetworkSolutionsOrderEntity
	/// </summary>
	public class NetworkSolutionsOrderFields
	{
		/// <summary>
		/// Creates a new OrderID_Order field instance
		/// </summary>
		public static EntityField2 OrderID_Order 
		{
			// Each read of this property builds a new field object from the factory, so callers
			// may set an alias, an aggregate or an expression on it without touching other
			// queries. Cache the result only when that sharing is wanted. The explicit cast throws
			// an InvalidCastException if the factory returns an object that is not an
			// EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OrderID_Order);}
		}

		/// <summary>
		/// Creates a new RowVersion field instance
		/// </summary>
		public static EntityField2 RowVersion 
		{
			// The index passed to the factory must match the property name. A swapped index would
			// still compile and run, but queries would then filter or sort on a different column.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RowVersion);}
		}

		/// <summary>
		/// Creates a new StoreID field instance
		/// </summary>
		public static EntityField2 StoreID 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.StoreID);}
		}

		/// <summary>
		/// Creates a new CustomerID field instance
		/// </summary>
		public static EntityField2 CustomerID 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.CustomerID);}
		}

		/// <summary>
		/// Creates a new OrderNumber field instance
		/// </summary>
		public static EntityField2 OrderNumber 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OrderNumber);}
		}

		/// <summary>
		/// Creates a new OrderNumberComplete field instance
		/// </summary>
		public static EntityField2 OrderNumberComplete 
		{
			// OrderNumberComplete has its own index apart from OrderNumber, so filters on each one
			// hit different columns. Choose the one whose stored form matches the value being
			// compared.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OrderNumberComplete);}
		}

		/// <summary>
		/// Creates a new OrderDate field instance
		/// </summary>
		public static EntityField2 OrderDate 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OrderDate);}
		}

		/// <summary>
		/// Creates a new OrderTotal field instance
		/// </summary>
		public static EntityField2 OrderTotal 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OrderTotal);}
		}

		/// <summary>
		/// Creates a new LocalStatus field instance
		/// </summary>
		public static EntityField2 LocalStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.LocalStatus);}
		}

		/// <summary>
		/// Creates a new IsManual field instance
		/// </summary>
		public static EntityField2 IsManual 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.IsManual);}
		}

		/// <summary>
		/// Creates a new OnlineLastModified field instance
		/// </summary>
		public static EntityField2 OnlineLastModified 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OnlineLastModified);}
		}

		/// <summary>
		/// Creates a new OnlineCustomerID field instance
		/// </summary>
		public static EntityField2 OnlineCustomerID 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OnlineCustomerID);}
		}

		/// <summary>
		/// Creates a new OnlineStatus field instance
		/// </summary>
		public static EntityField2 OnlineStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OnlineStatus);}
		}

		/// <summary>
		/// Creates a new OnlineStatusCode field instance
		/// </summary>
		public static EntityField2 OnlineStatusCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OnlineStatusCode);}
		}

		/// <summary>
		/// Creates a new RequestedShipping field instance
		/// </summary>
		public static EntityField2 RequestedShipping 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RequestedShipping);}
		}

		/// <summary>
		/// Creates a new BillFirstName field instance
		/// </summary>
		public static EntityField2 BillFirstName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillFirstName);}
		}

		/// <summary>
		/// Creates a new BillMiddleName field instance
		/// </summary>
		public static EntityField2 BillMiddleName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillMiddleName);}
		}

		/// <summary>
		/// Creates a new BillLastName field instance
		/// </summary>
		public static EntityField2 BillLastName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillLastName);}
		}

		/// <summary>
		/// Creates a new BillCompany field instance
		/// </summary>
		public static EntityField2 BillCompany 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillCompany);}
		}

		/// <summary>
		/// Creates a new BillStreet1 field instance
		/// </summary>
		public static EntityField2 BillStreet1 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillStreet1);}
		}

		/// <summary>
		/// Creates a new BillStreet2 field instance
		/// </summary>
		public static EntityField2 BillStreet2 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillStreet2);}
		}

		/// <summary>
		/// Creates a new BillStreet3 field instance
		/// </summary>
		public static EntityField2 BillStreet3 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillStreet3);}
		}

		/// <summary>
		/// Creates a new BillCity field instance
		/// </summary>
		public static EntityField2 BillCity 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillCity);}
		}

		/// <summary>
		/// Creates a new BillStateProvCode field instance
		/// </summary>
		public static EntityField2 BillStateProvCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillStateProvCode);}
		}

		/// <summary>
		/// Creates a new BillPostalCode field instance
		/// </summary>
		public static EntityField2 BillPostalCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillPostalCode);}
		}

		/// <summary>
		/// Creates a new BillCountryCode field instance
		/// </summary>
		public static EntityField2 BillCountryCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillCountryCode);}
		}

		/// <summary>
		/// Creates a new BillPhone field instance
		/// </summary>
		public static EntityField2 BillPhone 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillPhone);}
		}

		/// <summary>
		/// Creates a new BillFax field instance
		/// </summary>
		public static EntityField2 BillFax 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillFax);}
		}

		/// <summary>
		/// Creates a new BillEmail field instance
		/// </summary>
		public static EntityField2 BillEmail 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillEmail);}
		}

		/// <summary>
		/// Creates a new BillWebsite field instance
		/// </summary>
		public static EntityField2 BillWebsite 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillWebsite);}
		}

		/// <summary>
		/// Creates a new BillAddressValidationSuggestionCount field instance
		/// </summary>
		public static EntityField2 BillAddressValidationSuggestionCount 
		{
			// The bill-side address check fields from here to BillMilitaryAddress follow the same
			// order as the ship-side ones further down. Keep both groups in step when adding or
			// removing a field, so bill and ship filters can be built the same way.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillAddressValidationSuggestionCount);}
		}

		/// <summary>
		/// Creates a new BillAddressValidationStatus field instance
		/// </summary>
		public static EntityField2 BillAddressValidationStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillAddressValidationStatus);}
		}

		/// <summary>
		/// Creates a new BillAddressValidationError field instance
		/// </summary>
		public static EntityField2 BillAddressValidationError 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillAddressValidationError);}
		}

		/// <summary>
		/// Creates a new BillResidentialStatus field instance
		/// </summary>
		public static EntityField2 BillResidentialStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillResidentialStatus);}
		}

		/// <summary>
		/// Creates a new BillPOBox field instance
		/// </summary>
		public static EntityField2 BillPOBox 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillPOBox);}
		}

		/// <summary>
		/// Creates a new BillUSTerritory field instance
		/// </summary>
		public static EntityField2 BillUSTerritory 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillUSTerritory);}
		}

		/// <summary>
		/// Creates a new BillMilitaryAddress field instance
		/// </summary>
		public static EntityField2 BillMilitaryAddress 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillMilitaryAddress);}
		}

		/// <summary>
		/// Creates a new ShipFirstName field instance
		/// </summary>
		public static EntityField2 ShipFirstName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipFirstName);}
		}

		/// <summary>
		/// Creates a new ShipMiddleName field instance
		/// </summary>
		public static EntityField2 ShipMiddleName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipMiddleName);}
		}

		/// <summary>
		/// Creates a new ShipLastName field instance
		/// </summary>
		public static EntityField2 ShipLastName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipLastName);}
		}

		/// <summary>
		/// Creates a new ShipCompany field instance
		/// </summary>
		public static EntityField2 ShipCompany 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipCompany);}
		}

		/// <summary>
		/// Creates a new ShipStreet1 field instance
		/// </summary>
		public static EntityField2 ShipStreet1 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipStreet1);}
		}

		/// <summary>
		/// Creates a new ShipStreet2 field instance
		/// </summary>
		public static EntityField2 ShipStreet2 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipStreet2);}
		}

		/// <summary>
		/// Creates a new ShipStreet3 field instance
		/// </summary>
		public static EntityField2 ShipStreet3 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipStreet3);}
		}

		/// <summary>
		/// Creates a new ShipCity field instance
		/// </summary>
		public static EntityField2 ShipCity 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipCity);}
		}

		/// <summary>
		/// Creates a new ShipStateProvCode field instance
		/// </summary>
		public static EntityField2 ShipStateProvCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipStateProvCode);}
		}

		/// <summary>
		/// Creates a new ShipPostalCode field instance
		/// </summary>
		public static EntityField2 ShipPostalCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipPostalCode);}
		}

		/// <summary>
		/// Creates a new ShipCountryCode field instance
		/// </summary>
		public static EntityField2 ShipCountryCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipCountryCode);}
		}

		/// <summary>
		/// Creates a new ShipPhone field instance
		/// </summary>
		public static EntityField2 ShipPhone 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipPhone);}
		}

		/// <summary>
		/// Creates a new ShipFax field instance
		/// </summary>
		public static EntityField2 ShipFax 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipFax);}
		}

		/// <summary>
		/// Creates a new ShipEmail field instance
		/// </summary>
		public static EntityField2 ShipEmail 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipEmail);}
		}

		/// <summary>
		/// Creates a new ShipWebsite field instance
		/// </summary>
		public static EntityField2 ShipWebsite 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipWebsite);}
		}

		/// <summary>
		/// Creates a new ShipAddressValidationSuggestionCount field instance
		/// </summary>
		public static EntityField2 ShipAddressValidationSuggestionCount 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipAddressValidationSuggestionCount);}
		}

		/// <summary>
		/// Creates a new ShipAddressValidationStatus field instance
		/// </summary>
		public static EntityField2 ShipAddressValidationStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipAddressValidationStatus);}
		}

		/// <summary>
		/// Creates a new ShipAddressValidationError field instance
		/// </summary>
		public static EntityField2 ShipAddressValidationError 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipAddressValidationError);}
		}

		/// <summary>
		/// Creates a new ShipResidentialStatus field instance
		/// </summary>
		public static EntityField2 ShipResidentialStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipResidentialStatus);}
		}

		/// <summary>
		/// Creates a new ShipPOBox field instance
		/// </summary>
		public static EntityField2 ShipPOBox 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipPOBox);}
		}

		/// <summary>
		/// Creates a new ShipUSTerritory field instance
		/// </summary>
		public static EntityField2 ShipUSTerritory 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipUSTerritory);}
		}

		/// <summary>
		/// Creates a new ShipMilitaryAddress field instance
		/// </summary>
		public static EntityField2 ShipMilitaryAddress 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipMilitaryAddress);}
		}

		/// <summary>
		/// Creates a new RollupItemCount field instance
		/// </summary>
		public static EntityField2 RollupItemCount 
		{
			// The rollup fields up to RollupNoteCount are summary columns, each with its own
			// index. Filtering on them does not read the item or note rows themselves.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupItemCount);}
		}

		/// <summary>
		/// Creates a new RollupItemName field instance
		/// </summary>
		public static EntityField2 RollupItemName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupItemName);}
		}

		/// <summary>
		/// Creates a new RollupItemCode field instance
		/// </summary>
		public static EntityField2 RollupItemCode 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupItemCode);}
		}

		/// <summary>
		/// Creates a new RollupItemSKU field instance
		/// </summary>
		public static EntityField2 RollupItemSKU 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupItemSKU);}
		}

		/// <summary>
		/// Creates a new RollupItemLocation field instance
		/// </summary>
		public static EntityField2 RollupItemLocation 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupItemLocation);}
		}

		/// <summary>
		/// Creates a new RollupItemQuantity field instance
		/// </summary>
		public static EntityField2 RollupItemQuantity 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupItemQuantity);}
		}

		/// <summary>
		/// Creates a new RollupItemTotalWeight field instance
		/// </summary>
		public static EntityField2 RollupItemTotalWeight 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupItemTotalWeight);}
		}

		/// <summary>
		/// Creates a new RollupNoteCount field instance
		/// </summary>
		public static EntityField2 RollupNoteCount 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.RollupNoteCount);}
		}

		/// <summary>
		/// Creates a new BillNameParseStatus field instance
		/// </summary>
		public static EntityField2 BillNameParseStatus 
		{
			// The name parse fields come in bill and ship pairs, each pair pointing at separate
			// indexes. Keep the pairs matched when editing.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillNameParseStatus);}
		}

		/// <summary>
		/// Creates a new BillUnparsedName field instance
		/// </summary>
		public static EntityField2 BillUnparsedName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.BillUnparsedName);}
		}

		/// <summary>
		/// Creates a new ShipNameParseStatus field instance
		/// </summary>
		public static EntityField2 ShipNameParseStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipNameParseStatus);}
		}

		/// <summary>
		/// Creates a new ShipUnparsedName field instance
		/// </summary>
		public static EntityField2 ShipUnparsedName 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipUnparsedName);}
		}

		/// <summary>
		/// Creates a new ShipSenseHashKey field instance
		/// </summary>
		public static EntityField2 ShipSenseHashKey 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipSenseHashKey);}
		}

		/// <summary>
		/// Creates a new ShipSenseRecognitionStatus field instance
		/// </summary>
		public static EntityField2 ShipSenseRecognitionStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipSenseRecognitionStatus);}
		}

		/// <summary>
		/// Creates a new ShipAddressType field instance
		/// </summary>
		public static EntityField2 ShipAddressType 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipAddressType);}
		}

		/// <summary>
		/// Creates a new CombineSplitStatus field instance
		/// </summary>
		public static EntityField2 CombineSplitStatus 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.CombineSplitStatus);}
		}

		/// <summary>
		/// Creates a new ChannelOrderID field instance
		/// </summary>
		public static EntityField2 ChannelOrderID 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ChannelOrderID);}
		}

		/// <summary>
		/// Creates a new ShipByDate field instance
		/// </summary>
		public static EntityField2 ShipByDate 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.ShipByDate);}
		}

		/// <summary>
		/// Creates a new Custom1 field instance
		/// </summary>
		public static EntityField2 Custom1 
		{
			// Custom1 to Custom5 sit here, and Custom6 to Custom10 come after the verification
			// fields. Their order in the class does not have to match the index order, but each
			// property must name the index with the same number.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom1);}
		}

		/// <summary>
		/// Creates a new Custom2 field instance
		/// </summary>
		public static EntityField2 Custom2 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom2);}
		}

		/// <summary>
		/// Creates a new Custom3 field instance
		/// </summary>
		public static EntityField2 Custom3 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom3);}
		}

		/// <summary>
		/// Creates a new Custom4 field instance
		/// </summary>
		public static EntityField2 Custom4 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom4);}
		}

		/// <summary>
		/// Creates a new Custom5 field instance
		/// </summary>
		public static EntityField2 Custom5 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom5);}
		}

		/// <summary>
		/// Creates a new HubOrderID field instance
		/// </summary>
		public static EntityField2 HubOrderID 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.HubOrderID);}
		}

		/// <summary>
		/// Creates a new HubSequence field instance
		/// </summary>
		public static EntityField2 HubSequence 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.HubSequence);}
		}

		/// <summary>
		/// Creates a new Verified field instance
		/// </summary>
		public static EntityField2 Verified 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Verified);}
		}

		/// <summary>
		/// Creates a new VerifiedBy field instance
		/// </summary>
		public static EntityField2 VerifiedBy 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.VerifiedBy);}
		}

		/// <summary>
		/// Creates a new VerifiedDate field instance
		/// </summary>
		public static EntityField2 VerifiedDate 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.VerifiedDate);}
		}

		/// <summary>
		/// Creates a new Custom6 field instance
		/// </summary>
		public static EntityField2 Custom6 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom6);}
		}

		/// <summary>
		/// Creates a new Custom7 field instance
		/// </summary>
		public static EntityField2 Custom7 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom7);}
		}

		/// <summary>
		/// Creates a new Custom8 field instance
		/// </summary>
		public static EntityField2 Custom8 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom8);}
		}

		/// <summary>
		/// Creates a new Custom9 field instance
		/// </summary>
		public static EntityField2 Custom9 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom9);}
		}

		/// <summary>
		/// Creates a new Custom10 field instance
		/// </summary>
		public static EntityField2 Custom10 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.Custom10);}
		}

		/// <summary>
		/// Creates a new DeliverByDate field instance
		/// </summary>
		public static EntityField2 DeliverByDate 
		{
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.DeliverByDate);}
		}

		/// <summary>
		/// Creates a new OrderID field instance
		/// </summary>
		public static EntityField2 OrderID 
		{
			// OrderID is named apart from OrderID_Order above. Confirm which index a query needs
			// before swapping one for the other, since each creates a field for its own entry in
			// NetworkSolutionsOrderFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.OrderID);}
		}

		/// <summary>
		/// Creates a new NetworkSolutionsOrderID field instance
		/// </summary>
		public static EntityField2 NetworkSolutionsOrderID 
		{
			// The last property uses the same factory pattern as all the others. A new field added
			// to the entity needs both a new member in NetworkSolutionsOrderFieldIndex and a
			// property here that names it.
			get { return (EntityField2)EntityFieldFactory.Create(NetworkSolutionsOrderFieldIndex.NetworkSolutionsOrderID);}
		}
	}
}
