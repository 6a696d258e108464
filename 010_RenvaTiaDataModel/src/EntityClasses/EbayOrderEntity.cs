using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EbayOrder'.</summary>
	[Serializable]
	public partial class EbayOrderEntity : CommonEntityBase, EntityInterfaces.IEbayOrderEntity
	{
		public EbayOrderEntity() : base("EbayOrderEntity") { InitClassEmpty(null, null); }
		public EbayOrderEntity(IEntityFields2 fields) : base("EbayOrderEntity") { InitClassEmpty(null, fields); }
		public EbayOrderEntity(IValidator validator) : base("EbayOrderEntity") { InitClassEmpty(validator, null); }
		public EbayOrderEntity(long orderID) : this(orderID, null) { }
		public EbayOrderEntity(long orderID, IValidator validator) : base("EbayOrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected EbayOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.EbayOrderRelations Relations
		{
			get { return new RelationClasses.EbayOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EbayOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EbayOrderEntityFactory));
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
			get { return (int)EntityType.EbayOrderEntity; }
		}

		/// <summary>The OrderID property of the entity EbayOrder.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)EbayOrderFieldIndex.OrderID, true); } set { SetValue((int)EbayOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity EbayOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)EbayOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity EbayOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.StoreID, true); } set { SetValue((int)EbayOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity EbayOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.CustomerID, true); } set { SetValue((int)EbayOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity EbayOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OrderNumber, true); } set { SetValue((int)EbayOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity EbayOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)EbayOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity EbayOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OrderDate, true); } set { SetValue((int)EbayOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity EbayOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OrderTotal, true); } set { SetValue((int)EbayOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity EbayOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.LocalStatus, true); } set { SetValue((int)EbayOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity EbayOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.IsManual, true); } set { SetValue((int)EbayOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity EbayOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)EbayOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity EbayOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)EbayOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity EbayOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)EbayOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity EbayOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)EbayOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity EbayOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)EbayOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity EbayOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillFirstName, true); } set { SetValue((int)EbayOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity EbayOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)EbayOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity EbayOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillLastName, true); } set { SetValue((int)EbayOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity EbayOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillCompany, true); } set { SetValue((int)EbayOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity EbayOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillStreet1, true); } set { SetValue((int)EbayOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity EbayOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillStreet2, true); } set { SetValue((int)EbayOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity EbayOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillStreet3, true); } set { SetValue((int)EbayOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity EbayOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillCity, true); } set { SetValue((int)EbayOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity EbayOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)EbayOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity EbayOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)EbayOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity EbayOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)EbayOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity EbayOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillPhone, true); } set { SetValue((int)EbayOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity EbayOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillFax, true); } set { SetValue((int)EbayOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity EbayOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillEmail, true); } set { SetValue((int)EbayOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity EbayOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillWebsite, true); } set { SetValue((int)EbayOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity EbayOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)EbayOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity EbayOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)EbayOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity EbayOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)EbayOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity EbayOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)EbayOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity EbayOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillPOBox, true); } set { SetValue((int)EbayOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity EbayOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)EbayOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity EbayOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)EbayOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity EbayOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)EbayOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity EbayOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)EbayOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity EbayOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipLastName, true); } set { SetValue((int)EbayOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity EbayOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipCompany, true); } set { SetValue((int)EbayOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity EbayOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)EbayOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity EbayOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)EbayOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity EbayOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)EbayOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity EbayOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipCity, true); } set { SetValue((int)EbayOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity EbayOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)EbayOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity EbayOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)EbayOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity EbayOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)EbayOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity EbayOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipPhone, true); } set { SetValue((int)EbayOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity EbayOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipFax, true); } set { SetValue((int)EbayOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity EbayOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipEmail, true); } set { SetValue((int)EbayOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity EbayOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)EbayOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity EbayOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)EbayOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity EbayOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)EbayOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity EbayOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)EbayOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity EbayOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)EbayOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity EbayOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)EbayOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity EbayOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)EbayOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity EbayOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)EbayOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity EbayOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)EbayOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity EbayOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupItemName, true); } set { SetValue((int)EbayOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity EbayOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)EbayOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity EbayOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)EbayOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity EbayOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)EbayOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity EbayOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)EbayOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity EbayOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)EbayOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity EbayOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)EbayOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity EbayOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)EbayOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity EbayOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)EbayOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity EbayOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)EbayOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity EbayOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)EbayOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity EbayOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)EbayOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity EbayOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)EbayOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity EbayOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)EbayOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity EbayOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)EbayOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity EbayOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity EbayOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ShipByDate, true); } set { SetValue((int)EbayOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity EbayOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom1, true); } set { SetValue((int)EbayOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity EbayOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom2, true); } set { SetValue((int)EbayOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity EbayOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom3, true); } set { SetValue((int)EbayOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity EbayOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom4, true); } set { SetValue((int)EbayOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity EbayOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom5, true); } set { SetValue((int)EbayOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity EbayOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.HubOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity EbayOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.HubSequence, true); } set { SetValue((int)EbayOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity EbayOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Verified, true); } set { SetValue((int)EbayOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity EbayOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)EbayOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity EbayOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)EbayOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity EbayOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom6, true); } set { SetValue((int)EbayOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity EbayOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom7, true); } set { SetValue((int)EbayOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity EbayOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom8, true); } set { SetValue((int)EbayOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity EbayOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom9, true); } set { SetValue((int)EbayOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity EbayOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.Custom10, true); } set { SetValue((int)EbayOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity EbayOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)EbayOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The EbayOrderID property of the entity EbayOrder.</summary>
		public virtual int EbayOrderID
		{
			get { return (int)GetValue((int)EbayOrderFieldIndex.EbayOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.EbayOrderID, value); }
		}

		/// <summary>The EbayBuyerID property of the entity EbayOrder.</summary>
		public virtual int EbayBuyerID
		{
			get { return (int)GetValue((int)EbayOrderFieldIndex.EbayBuyerID, true); } set { SetValue((int)EbayOrderFieldIndex.EbayBuyerID, value); }
		}

		/// <summary>The CombinedLocally property of the entity EbayOrder.</summary>
		public virtual string CombinedLocally
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.CombinedLocally, true); } set { SetValue((int)EbayOrderFieldIndex.CombinedLocally, value); }
		}

		/// <summary>The SelectedShippingMethod property of the entity EbayOrder.</summary>
		public virtual string SelectedShippingMethod
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.SelectedShippingMethod, true); } set { SetValue((int)EbayOrderFieldIndex.SelectedShippingMethod, value); }
		}

		/// <summary>The SellingManagerRecord property of the entity EbayOrder.</summary>
		public virtual string SellingManagerRecord
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.SellingManagerRecord, true); } set { SetValue((int)EbayOrderFieldIndex.SellingManagerRecord, value); }
		}

		/// <summary>The GspEligible property of the entity EbayOrder.</summary>
		public virtual string GspEligible
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspEligible, true); } set { SetValue((int)EbayOrderFieldIndex.GspEligible, value); }
		}

		/// <summary>The GspFirstName property of the entity EbayOrder.</summary>
		public virtual string GspFirstName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspFirstName, true); } set { SetValue((int)EbayOrderFieldIndex.GspFirstName, value); }
		}

		/// <summary>The GspLastName property of the entity EbayOrder.</summary>
		public virtual string GspLastName
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspLastName, true); } set { SetValue((int)EbayOrderFieldIndex.GspLastName, value); }
		}

		/// <summary>The GspStreet1 property of the entity EbayOrder.</summary>
		public virtual string GspStreet1
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspStreet1, true); } set { SetValue((int)EbayOrderFieldIndex.GspStreet1, value); }
		}

		/// <summary>The GspStreet2 property of the entity EbayOrder.</summary>
		public virtual string GspStreet2
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspStreet2, true); } set { SetValue((int)EbayOrderFieldIndex.GspStreet2, value); }
		}

		/// <summary>The GspCity property of the entity EbayOrder.</summary>
		public virtual string GspCity
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspCity, true); } set { SetValue((int)EbayOrderFieldIndex.GspCity, value); }
		}

		/// <summary>The GspStateProvince property of the entity EbayOrder.</summary>
		public virtual string GspStateProvince
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspStateProvince, true); } set { SetValue((int)EbayOrderFieldIndex.GspStateProvince, value); }
		}

		/// <summary>The GspPostalCode property of the entity EbayOrder.</summary>
		public virtual string GspPostalCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspPostalCode, true); } set { SetValue((int)EbayOrderFieldIndex.GspPostalCode, value); }
		}

		/// <summary>The GspCountryCode property of the entity EbayOrder.</summary>
		public virtual string GspCountryCode
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspCountryCode, true); } set { SetValue((int)EbayOrderFieldIndex.GspCountryCode, value); }
		}

		/// <summary>The GspReferenceID property of the entity EbayOrder.</summary>
		public virtual string GspReferenceID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GspReferenceID, true); } set { SetValue((int)EbayOrderFieldIndex.GspReferenceID, value); }
		}

		/// <summary>The RollupEbayItemCount property of the entity EbayOrder.</summary>
		public virtual string RollupEbayItemCount
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupEbayItemCount, true); } set { SetValue((int)EbayOrderFieldIndex.RollupEbayItemCount, value); }
		}

		/// <summary>The RollupEffectiveCheckoutStatus property of the entity EbayOrder.</summary>
		public virtual string RollupEffectiveCheckoutStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupEffectiveCheckoutStatus, true); } set { SetValue((int)EbayOrderFieldIndex.RollupEffectiveCheckoutStatus, value); }
		}

		/// <summary>The RollupEffectivePaymentMethod property of the entity EbayOrder.</summary>
		public virtual string RollupEffectivePaymentMethod
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupEffectivePaymentMethod, true); } set { SetValue((int)EbayOrderFieldIndex.RollupEffectivePaymentMethod, value); }
		}

		/// <summary>The RollupFeedbackLeftType property of the entity EbayOrder.</summary>
		public virtual string RollupFeedbackLeftType
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftType, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftType, value); }
		}

		/// <summary>The RollupFeedbackLeftComments property of the entity EbayOrder.</summary>
		public virtual string RollupFeedbackLeftComments
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftComments, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackLeftComments, value); }
		}

		/// <summary>The RollupFeedbackReceivedType property of the entity EbayOrder.</summary>
		public virtual string RollupFeedbackReceivedType
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedType, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedType, value); }
		}

		/// <summary>The RollupFeedbackReceivedComments property of the entity EbayOrder.</summary>
		public virtual string RollupFeedbackReceivedComments
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedComments, true); } set { SetValue((int)EbayOrderFieldIndex.RollupFeedbackReceivedComments, value); }
		}

		/// <summary>The RollupPayPalAddressStatus property of the entity EbayOrder.</summary>
		public virtual string RollupPayPalAddressStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.RollupPayPalAddressStatus, true); } set { SetValue((int)EbayOrderFieldIndex.RollupPayPalAddressStatus, value); }
		}

		/// <summary>The GuaranteedDelivery property of the entity EbayOrder.</summary>
		public virtual string GuaranteedDelivery
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.GuaranteedDelivery, true); } set { SetValue((int)EbayOrderFieldIndex.GuaranteedDelivery, value); }
		}

		/// <summary>The ExtendedOrderID property of the entity EbayOrder.</summary>
		public virtual string ExtendedOrderID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ExtendedOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.ExtendedOrderID, value); }
		}

		/// <summary>The OrderItemID property of the entity EbayOrder.</summary>
		public virtual long OrderItemID
		{
			get { return (long)GetValue((int)EbayOrderFieldIndex.OrderItemID, true); } set { SetValue((int)EbayOrderFieldIndex.OrderItemID, value); }
		}

		/// <summary>The ItemID property of the entity EbayOrder.</summary>
		public virtual string ItemID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.ItemID, true); } set { SetValue((int)EbayOrderFieldIndex.ItemID, value); }
		}

		/// <summary>The InternalAdUnques property of the entity EbayOrder.</summary>
		public virtual bool InternalAdUnques
		{
			get { return (bool)GetValue((int)EbayOrderFieldIndex.InternalAdUnques, true); } set { SetValue((int)EbayOrderFieldIndex.InternalAdUnques, value); }
		}

		/// <summary>The OrderFee property of the entity EbayOrder.</summary>
		public virtual System.Nullable<int> OrderFee
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderFieldIndex.OrderFee, true); } set { SetValue((int)EbayOrderFieldIndex.OrderFee, value); }
		}

		/// <summary>The Global property of the entity EbayOrder.</summary>
		public virtual bool Global
		{
			get { return (bool)GetValue((int)EbayOrderFieldIndex.Global, true); } set { SetValue((int)EbayOrderFieldIndex.Global, value); }
		}

		/// <summary>The eBayEmail property of the entity EbayOrder.</summary>
		public virtual string eBayEmail
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.eBayEmail, true); } set { SetValue((int)EbayOrderFieldIndex.eBayEmail, value); }
		}

		/// <summary>The BuyerFeedback property of the entity EbayOrder.</summary>
		public virtual string BuyerFeedback
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.BuyerFeedback, true); } set { SetValue((int)EbayOrderFieldIndex.BuyerFeedback, value); }
		}

		/// <summary>The LeaveFeedbackUrl property of the entity EbayOrder.</summary>
		public virtual string LeaveFeedbackUrl
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.LeaveFeedbackUrl, true); } set { SetValue((int)EbayOrderFieldIndex.LeaveFeedbackUrl, value); }
		}

		/// <summary>The EnableCombinedPaypal property of the entity EbayOrder.</summary>
		public virtual string EnableCombinedPaypal
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.EnableCombinedPaypal, true); } set { SetValue((int)EbayOrderFieldIndex.EnableCombinedPaypal, value); }
		}

		/// <summary>The AmazonOrderID property of the entity EbayOrder.</summary>
		public virtual string AmazonOrderID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.AmazonOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.AmazonOrderID, value); }
		}

		/// <summary>The SalesRecordNumber property of the entity EbayOrder.</summary>
		public virtual string SalesRecordNumber
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.SalesRecordNumber, true); } set { SetValue((int)EbayOrderFieldIndex.SalesRecordNumber, value); }
		}

		/// <summary>The OrderCurrency property of the entity EbayOrder.</summary>
		public virtual string OrderCurrency
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.OrderCurrency, true); } set { SetValue((int)EbayOrderFieldIndex.OrderCurrency, value); }
		}

		/// <summary>The PaymentCheckoutStatus property of the entity EbayOrder.</summary>
		public virtual string PaymentCheckoutStatus
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.PaymentCheckoutStatus, true); } set { SetValue((int)EbayOrderFieldIndex.PaymentCheckoutStatus, value); }
		}

		/// <summary>The CombinedLocalOrderID property of the entity EbayOrder.</summary>
		public virtual System.Nullable<int> CombinedLocalOrderID
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderFieldIndex.CombinedLocalOrderID, true); } set { SetValue((int)EbayOrderFieldIndex.CombinedLocalOrderID, value); }
		}

		/// <summary>The IsCombinedLocalOrderMaster property of the entity EbayOrder.</summary>
		public virtual System.Nullable<int> IsCombinedLocalOrderMaster
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderFieldIndex.IsCombinedLocalOrderMaster, true); } set { SetValue((int)EbayOrderFieldIndex.IsCombinedLocalOrderMaster, value); }
		}

		/// <summary>The MotorsDealerFees property of the entity EbayOrder.</summary>
		public virtual System.Nullable<int> MotorsDealerFees
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderFieldIndex.MotorsDealerFees, true); } set { SetValue((int)EbayOrderFieldIndex.MotorsDealerFees, value); }
		}

		/// <summary>The SellerOrderRefID property of the entity EbayOrder.</summary>
		public virtual string SellerOrderRefID
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.SellerOrderRefID, true); } set { SetValue((int)EbayOrderFieldIndex.SellerOrderRefID, value); }
		}

		/// <summary>The CheckoutStatus property of the entity EbayOrder.</summary>
		public virtual System.Nullable<int> CheckoutStatus
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderFieldIndex.CheckoutStatus, true); } set { SetValue((int)EbayOrderFieldIndex.CheckoutStatus, value); }
		}

		/// <summary>The SellerOrderRefKey property of the entity EbayOrder.</summary>
		public virtual string SellerOrderRefKey
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.SellerOrderRefKey, true); } set { SetValue((int)EbayOrderFieldIndex.SellerOrderRefKey, value); }
		}

		/// <summary>The ShippingStatus property of the entity EbayOrder.</summary>
		public virtual System.Nullable<int> ShippingStatus
		{
			get { return (System.Nullable<int>)GetValue((int)EbayOrderFieldIndex.ShippingStatus, true); } set { SetValue((int)EbayOrderFieldIndex.ShippingStatus, value); }
		}

		/// <summary>The IsMultiLegShipping property of the entity EbayOrder.</summary>
		public virtual bool IsMultiLegShipping
		{
			get { return (bool)GetValue((int)EbayOrderFieldIndex.IsMultiLegShipping, true); } set { SetValue((int)EbayOrderFieldIndex.IsMultiLegShipping, value); }
		}

		/// <summary>The MsgSummaryType property of the entity EbayOrder.</summary>
		public virtual string MsgSummaryType
		{
			get { return (string)GetValue((int)EbayOrderFieldIndex.MsgSummaryType, true); } set { SetValue((int)EbayOrderFieldIndex.MsgSummaryType, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEbayOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEbayOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEbayOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEbayOrderEntity(this, objectMap);
		}
	}
}
