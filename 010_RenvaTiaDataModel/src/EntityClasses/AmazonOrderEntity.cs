using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonOrder'.</summary>
	[Serializable]
	public partial class AmazonOrderEntity : CommonEntityBase, EntityInterfaces.IAmazonOrderEntity
	{
		public AmazonOrderEntity() : base("AmazonOrderEntity") { InitClassEmpty(null, null); }
		public AmazonOrderEntity(IEntityFields2 fields) : base("AmazonOrderEntity") { InitClassEmpty(null, fields); }
		public AmazonOrderEntity(IValidator validator) : base("AmazonOrderEntity") { InitClassEmpty(validator, null); }
		public AmazonOrderEntity(long orderID) : this(orderID, null) { }
		public AmazonOrderEntity(long orderID, IValidator validator) : base("AmazonOrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AmazonOrderRelations Relations
		{
			get { return new RelationClasses.AmazonOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonOrderEntityFactory));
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
			get { return (int)EntityType.AmazonOrderEntity; }
		}

		/// <summary>The OrderID property of the entity AmazonOrder.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)AmazonOrderFieldIndex.OrderID, true); } set { SetValue((int)AmazonOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity AmazonOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)AmazonOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity AmazonOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.StoreID, true); } set { SetValue((int)AmazonOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity AmazonOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.CustomerID, true); } set { SetValue((int)AmazonOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity AmazonOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.OrderNumber, true); } set { SetValue((int)AmazonOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity AmazonOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)AmazonOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity AmazonOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.OrderDate, true); } set { SetValue((int)AmazonOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity AmazonOrder.</summary>
		public virtual decimal OrderTotal
		{
			get { return (decimal)GetValue((int)AmazonOrderFieldIndex.OrderTotal, true); } set { SetValue((int)AmazonOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity AmazonOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.LocalStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity AmazonOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.IsManual, true); } set { SetValue((int)AmazonOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity AmazonOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)AmazonOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity AmazonOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)AmazonOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity AmazonOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity AmazonOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)AmazonOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity AmazonOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)AmazonOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity AmazonOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillFirstName, true); } set { SetValue((int)AmazonOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity AmazonOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)AmazonOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity AmazonOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillLastName, true); } set { SetValue((int)AmazonOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity AmazonOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillCompany, true); } set { SetValue((int)AmazonOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity AmazonOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillStreet1, true); } set { SetValue((int)AmazonOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity AmazonOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillStreet2, true); } set { SetValue((int)AmazonOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity AmazonOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillStreet3, true); } set { SetValue((int)AmazonOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity AmazonOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillCity, true); } set { SetValue((int)AmazonOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity AmazonOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)AmazonOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity AmazonOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)AmazonOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity AmazonOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)AmazonOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity AmazonOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillPhone, true); } set { SetValue((int)AmazonOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity AmazonOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillFax, true); } set { SetValue((int)AmazonOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity AmazonOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillEmail, true); } set { SetValue((int)AmazonOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity AmazonOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillWebsite, true); } set { SetValue((int)AmazonOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity AmazonOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)AmazonOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity AmazonOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity AmazonOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)AmazonOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity AmazonOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity AmazonOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillPOBox, true); } set { SetValue((int)AmazonOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity AmazonOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)AmazonOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity AmazonOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)AmazonOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity AmazonOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity AmazonOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity AmazonOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipLastName, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity AmazonOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipCompany, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity AmazonOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity AmazonOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity AmazonOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity AmazonOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipCity, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity AmazonOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity AmazonOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity AmazonOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity AmazonOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipPhone, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity AmazonOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipFax, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity AmazonOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipEmail, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity AmazonOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity AmazonOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity AmazonOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity AmazonOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity AmazonOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity AmazonOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity AmazonOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity AmazonOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity AmazonOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity AmazonOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupItemName, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity AmazonOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity AmazonOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity AmazonOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity AmazonOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity AmazonOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity AmazonOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)AmazonOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity AmazonOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity AmazonOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)AmazonOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity AmazonOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity AmazonOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity AmazonOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity AmazonOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity AmazonOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity AmazonOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)AmazonOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity AmazonOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)AmazonOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity AmazonOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.ShipByDate, true); } set { SetValue((int)AmazonOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity AmazonOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom1, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity AmazonOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom2, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity AmazonOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom3, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity AmazonOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom4, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity AmazonOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom5, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity AmazonOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.HubOrderID, true); } set { SetValue((int)AmazonOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity AmazonOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.HubSequence, true); } set { SetValue((int)AmazonOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity AmazonOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Verified, true); } set { SetValue((int)AmazonOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity AmazonOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)AmazonOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity AmazonOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)AmazonOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity AmazonOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom6, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity AmazonOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom7, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity AmazonOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom8, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity AmazonOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom9, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity AmazonOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.Custom10, true); } set { SetValue((int)AmazonOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity AmazonOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)AmazonOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The AmazonOrderID property of the entity AmazonOrder.</summary>
		public virtual string AmazonOrderID
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.AmazonOrderID, true); } set { SetValue((int)AmazonOrderFieldIndex.AmazonOrderID, value); }
		}

		/// <summary>The AmazonCommission property of the entity AmazonOrder.</summary>
		public virtual string AmazonCommission
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.AmazonCommission, true); } set { SetValue((int)AmazonOrderFieldIndex.AmazonCommission, value); }
		}

		/// <summary>The FulfillmentChannel property of the entity AmazonOrder.</summary>
		public virtual int FulfillmentChannel
		{
			get { return (int)GetValue((int)AmazonOrderFieldIndex.FulfillmentChannel, true); } set { SetValue((int)AmazonOrderFieldIndex.FulfillmentChannel, value); }
		}

		/// <summary>The IsPrime property of the entity AmazonOrder.</summary>
		public virtual string IsPrime
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.IsPrime, true); } set { SetValue((int)AmazonOrderFieldIndex.IsPrime, value); }
		}

		/// <summary>The EarliestExpectedDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual string EarliestExpectedDeliveryDate
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.EarliestExpectedDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.EarliestExpectedDeliveryDate, value); }
		}

		/// <summary>The LatestExpectedDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual string LatestExpectedDeliveryDate
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.LatestExpectedDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.LatestExpectedDeliveryDate, value); }
		}

		/// <summary>The PurchaseOrderNumber property of the entity AmazonOrder.</summary>
		public virtual string PurchaseOrderNumber
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.PurchaseOrderNumber, true); } set { SetValue((int)AmazonOrderFieldIndex.PurchaseOrderNumber, value); }
		}

		/// <summary>The NumberOfItems property of the entity AmazonOrder.</summary>
		public virtual int NumberOfItems
		{
			get { return (int)GetValue((int)AmazonOrderFieldIndex.NumberOfItems, true); } set { SetValue((int)AmazonOrderFieldIndex.NumberOfItems, value); }
		}

		/// <summary>The LatestDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual System.Nullable<DateTime> LatestDeliveryDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)AmazonOrderFieldIndex.LatestDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.LatestDeliveryDate, value); }
		}

		/// <summary>The EarliestDeliveryDate property of the entity AmazonOrder.</summary>
		public virtual System.Nullable<DateTime> EarliestDeliveryDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)AmazonOrderFieldIndex.EarliestDeliveryDate, true); } set { SetValue((int)AmazonOrderFieldIndex.EarliestDeliveryDate, value); }
		}

		/// <summary>The PaymentMethod property of the entity AmazonOrder.</summary>
		public virtual string PaymentMethod
		{
			get { return (string)GetValue((int)AmazonOrderFieldIndex.PaymentMethod, true); } set { SetValue((int)AmazonOrderFieldIndex.PaymentMethod, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonOrderEntity(this, objectMap);
		}
	}
}
