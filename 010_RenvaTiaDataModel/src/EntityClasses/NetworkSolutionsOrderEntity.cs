using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'NetworkSolutionsOrder'.</summary>
	[Serializable]
	public partial class NetworkSolutionsOrderEntity : CommonEntityBase
	{
		public NetworkSolutionsOrderEntity() : base("NetworkSolutionsOrderEntity") { InitClassEmpty(null, null); }
		public NetworkSolutionsOrderEntity(IEntityFields2 fields) : base("NetworkSolutionsOrderEntity") { InitClassEmpty(null, fields); }
		public NetworkSolutionsOrderEntity(IValidator validator) : base("NetworkSolutionsOrderEntity") { InitClassEmpty(validator, null); }
		public NetworkSolutionsOrderEntity(long orderID) : this(orderID, null) { }
		public NetworkSolutionsOrderEntity(long orderID, IValidator validator) : base("NetworkSolutionsOrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected NetworkSolutionsOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.NetworkSolutionsOrderRelations Relations
		{
			get { return new RelationClasses.NetworkSolutionsOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.NetworkSolutionsOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NetworkSolutionsOrderEntityFactory));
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
			get { return (int)EntityType.NetworkSolutionsOrderEntity; }
		}

		/// <summary>The OrderID property of the entity NetworkSolutionsOrder.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)NetworkSolutionsOrderFieldIndex.OrderID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity NetworkSolutionsOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)NetworkSolutionsOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity NetworkSolutionsOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.StoreID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity NetworkSolutionsOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.CustomerID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OrderNumber, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OrderDate, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OrderTotal, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.LocalStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity NetworkSolutionsOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.IsManual, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillFirstName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillLastName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillCompany, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillStreet1, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillStreet2, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillStreet3, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillCity, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillPhone, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillFax, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillEmail, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillWebsite, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillPOBox, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipLastName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipCompany, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipCity, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipPhone, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipFax, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipEmail, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity NetworkSolutionsOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity NetworkSolutionsOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity NetworkSolutionsOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.ShipByDate, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom1, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom2, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom3, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom4, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom5, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity NetworkSolutionsOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.HubOrderID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity NetworkSolutionsOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.HubSequence, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Verified, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity NetworkSolutionsOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity NetworkSolutionsOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom6, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom7, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom8, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom9, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity NetworkSolutionsOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.Custom10, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity NetworkSolutionsOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The NetworkSolutionsOrderID property of the entity NetworkSolutionsOrder.</summary>
		public virtual string NetworkSolutionsOrderID
		{
			get { return (string)GetValue((int)NetworkSolutionsOrderFieldIndex.NetworkSolutionsOrderID, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.NetworkSolutionsOrderID, value); }
		}

		/// <summary>The CombinedOrderSequence property of the entity NetworkSolutionsOrder.</summary>
		public virtual long CombinedOrderSequence
		{
			get { return (long)GetValue((int)NetworkSolutionsOrderFieldIndex.CombinedOrderSequence, true); } set { SetValue((int)NetworkSolutionsOrderFieldIndex.CombinedOrderSequence, value); }
		}

	}
}
