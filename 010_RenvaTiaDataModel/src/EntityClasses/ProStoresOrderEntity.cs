using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProStoresOrder'.</summary>
	[Serializable]
	public partial class ProStoresOrderEntity : CommonEntityBase, EntityInterfaces.IProStoresOrderEntity
	{
		public ProStoresOrderEntity() : base("ProStoresOrderEntity") { InitClassEmpty(null, null); }
		public ProStoresOrderEntity(IEntityFields2 fields) : base("ProStoresOrderEntity") { InitClassEmpty(null, fields); }
		public ProStoresOrderEntity(IValidator validator) : base("ProStoresOrderEntity") { InitClassEmpty(validator, null); }
		public ProStoresOrderEntity(long orderID) : this(orderID, null) { }
		public ProStoresOrderEntity(long orderID, IValidator validator) : base("ProStoresOrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected ProStoresOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ProStoresOrderRelations Relations
		{
			get { return new RelationClasses.ProStoresOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProStoresOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProStoresOrderEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ProStoresOrderEntity; }
		}

		/// <summary>The OrderID property of the entity ProStoresOrder.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)ProStoresOrderFieldIndex.OrderID, true); } set { SetValue((int)ProStoresOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity ProStoresOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ProStoresOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity ProStoresOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.StoreID, true); } set { SetValue((int)ProStoresOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity ProStoresOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.CustomerID, true); } set { SetValue((int)ProStoresOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity ProStoresOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.OrderNumber, true); } set { SetValue((int)ProStoresOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity ProStoresOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)ProStoresOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity ProStoresOrder.</summary>
		public virtual System.Nullable<DateTime> OrderDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ProStoresOrderFieldIndex.OrderDate, true); } set { SetValue((int)ProStoresOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity ProStoresOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.OrderTotal, true); } set { SetValue((int)ProStoresOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity ProStoresOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.LocalStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity ProStoresOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.IsManual, true); } set { SetValue((int)ProStoresOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity ProStoresOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)ProStoresOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity ProStoresOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)ProStoresOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity ProStoresOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity ProStoresOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity ProStoresOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)ProStoresOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity ProStoresOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillFirstName, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity ProStoresOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity ProStoresOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillLastName, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity ProStoresOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillCompany, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity ProStoresOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillStreet1, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity ProStoresOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillStreet2, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity ProStoresOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillStreet3, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity ProStoresOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillCity, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity ProStoresOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity ProStoresOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity ProStoresOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity ProStoresOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillPhone, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity ProStoresOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillFax, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity ProStoresOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillEmail, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity ProStoresOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillWebsite, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity ProStoresOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity ProStoresOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity ProStoresOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity ProStoresOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity ProStoresOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillPOBox, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity ProStoresOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity ProStoresOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity ProStoresOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity ProStoresOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity ProStoresOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipLastName, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity ProStoresOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipCompany, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity ProStoresOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity ProStoresOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity ProStoresOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity ProStoresOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipCity, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity ProStoresOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity ProStoresOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity ProStoresOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity ProStoresOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipPhone, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity ProStoresOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipFax, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity ProStoresOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipEmail, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity ProStoresOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity ProStoresOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity ProStoresOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity ProStoresOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity ProStoresOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity ProStoresOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity ProStoresOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity ProStoresOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity ProStoresOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity ProStoresOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupItemName, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity ProStoresOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity ProStoresOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity ProStoresOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity ProStoresOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity ProStoresOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity ProStoresOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)ProStoresOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity ProStoresOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity ProStoresOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)ProStoresOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity ProStoresOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity ProStoresOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity ProStoresOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity ProStoresOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity ProStoresOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity ProStoresOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)ProStoresOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity ProStoresOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)ProStoresOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity ProStoresOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ShipByDate, true); } set { SetValue((int)ProStoresOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity ProStoresOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom1, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity ProStoresOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom2, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity ProStoresOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom3, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity ProStoresOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom4, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity ProStoresOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom5, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity ProStoresOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.HubOrderID, true); } set { SetValue((int)ProStoresOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity ProStoresOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.HubSequence, true); } set { SetValue((int)ProStoresOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity ProStoresOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Verified, true); } set { SetValue((int)ProStoresOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity ProStoresOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)ProStoresOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity ProStoresOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)ProStoresOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity ProStoresOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom6, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity ProStoresOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom7, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity ProStoresOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom8, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity ProStoresOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom9, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity ProStoresOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.Custom10, true); } set { SetValue((int)ProStoresOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity ProStoresOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)ProStoresOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The ConfirmationNumber property of the entity ProStoresOrder.</summary>
		public virtual string ConfirmationNumber
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.ConfirmationNumber, true); } set { SetValue((int)ProStoresOrderFieldIndex.ConfirmationNumber, value); }
		}

		/// <summary>The AuthorizedDate property of the entity ProStoresOrder.</summary>
		public virtual System.Nullable<DateTime> AuthorizedDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ProStoresOrderFieldIndex.AuthorizedDate, true); } set { SetValue((int)ProStoresOrderFieldIndex.AuthorizedDate, value); }
		}

		/// <summary>The AuthorizedBy property of the entity ProStoresOrder.</summary>
		public virtual string AuthorizedBy
		{
			get { return (string)GetValue((int)ProStoresOrderFieldIndex.AuthorizedBy, true); } set { SetValue((int)ProStoresOrderFieldIndex.AuthorizedBy, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IProStoresOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IProStoresOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IProStoresOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyProStoresOrderEntity(this, objectMap);
		}

		/// <summary>The related entities of type 'ProStoresOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ProStoresOrderSearchEntity> ProStoresOrderSearch { get; } = new HelperClasses.EntityCollection<ProStoresOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IProStoresOrderSearchEntity> EntityInterfaces.IProStoresOrderEntity.ProStoresOrderSearch => ProStoresOrderSearch;
	}
}
