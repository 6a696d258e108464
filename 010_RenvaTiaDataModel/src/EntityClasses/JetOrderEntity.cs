using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JetOrder'.</summary>
	[Serializable]
	public partial class JetOrderEntity : CommonEntityBase, EntityInterfaces.IJetOrderEntity
	{
		public JetOrderEntity() : base("JetOrderEntity") { InitClassEmpty(null, null); }
		public JetOrderEntity(IEntityFields2 fields) : base("JetOrderEntity") { InitClassEmpty(null, fields); }
		public JetOrderEntity(IValidator validator) : base("JetOrderEntity") { InitClassEmpty(validator, null); }
		public JetOrderEntity(long orderID) : this(orderID, null) { }
		public JetOrderEntity(long orderID, IValidator validator) : base("JetOrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected JetOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.JetOrderRelations Relations
		{
			get { return new RelationClasses.JetOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.JetOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JetOrderEntityFactory));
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
			get { return (int)EntityType.JetOrderEntity; }
		}

		/// <summary>The OrderID property of the entity JetOrder.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)JetOrderFieldIndex.OrderID, true); } set { SetValue((int)JetOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The TwoDayGroup property of the entity JetOrder.</summary>
		public virtual string TwoDayGroup
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.TwoDayGroup, true); } set { SetValue((int)JetOrderFieldIndex.TwoDayGroup, value); }
		}

		/// <summary>The OrderID_Order property of the entity JetOrder.</summary>
		public virtual string OrderID_Order
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OrderID_Order, true); } set { SetValue((int)JetOrderFieldIndex.OrderID_Order, value); }
		}

		/// <summary>The RowVersion property of the entity JetOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)JetOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity JetOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.StoreID, true); } set { SetValue((int)JetOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity JetOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.CustomerID, true); } set { SetValue((int)JetOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity JetOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OrderNumber, true); } set { SetValue((int)JetOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity JetOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)JetOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity JetOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OrderDate, true); } set { SetValue((int)JetOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity JetOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OrderTotal, true); } set { SetValue((int)JetOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity JetOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.LocalStatus, true); } set { SetValue((int)JetOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity JetOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.IsManual, true); } set { SetValue((int)JetOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity JetOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)JetOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity JetOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)JetOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity JetOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)JetOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity JetOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)JetOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity JetOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)JetOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity JetOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillFirstName, true); } set { SetValue((int)JetOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity JetOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)JetOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity JetOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillLastName, true); } set { SetValue((int)JetOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity JetOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillCompany, true); } set { SetValue((int)JetOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity JetOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillStreet1, true); } set { SetValue((int)JetOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity JetOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillStreet2, true); } set { SetValue((int)JetOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity JetOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillStreet3, true); } set { SetValue((int)JetOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity JetOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillCity, true); } set { SetValue((int)JetOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity JetOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)JetOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity JetOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)JetOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity JetOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)JetOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity JetOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillPhone, true); } set { SetValue((int)JetOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity JetOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillFax, true); } set { SetValue((int)JetOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity JetOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillEmail, true); } set { SetValue((int)JetOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity JetOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillWebsite, true); } set { SetValue((int)JetOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity JetOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)JetOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity JetOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)JetOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity JetOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)JetOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity JetOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)JetOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity JetOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillPOBox, true); } set { SetValue((int)JetOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity JetOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)JetOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity JetOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)JetOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity JetOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)JetOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity JetOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)JetOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity JetOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipLastName, true); } set { SetValue((int)JetOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity JetOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipCompany, true); } set { SetValue((int)JetOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity JetOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)JetOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity JetOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)JetOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity JetOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)JetOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity JetOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipCity, true); } set { SetValue((int)JetOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity JetOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)JetOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity JetOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)JetOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity JetOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)JetOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity JetOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipPhone, true); } set { SetValue((int)JetOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity JetOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipFax, true); } set { SetValue((int)JetOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity JetOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipEmail, true); } set { SetValue((int)JetOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity JetOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)JetOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity JetOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)JetOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity JetOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)JetOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity JetOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)JetOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity JetOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)JetOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity JetOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)JetOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity JetOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)JetOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity JetOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)JetOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity JetOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)JetOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity JetOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupItemName, true); } set { SetValue((int)JetOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity JetOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)JetOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity JetOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)JetOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity JetOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)JetOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity JetOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)JetOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity JetOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)JetOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity JetOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)JetOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity JetOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)JetOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity JetOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)JetOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity JetOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)JetOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity JetOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)JetOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity JetOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)JetOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity JetOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)JetOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity JetOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)JetOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity JetOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)JetOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity JetOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)JetOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity JetOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.ShipByDate, true); } set { SetValue((int)JetOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity JetOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom1, true); } set { SetValue((int)JetOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity JetOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom2, true); } set { SetValue((int)JetOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity JetOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom3, true); } set { SetValue((int)JetOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity JetOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom4, true); } set { SetValue((int)JetOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity JetOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom5, true); } set { SetValue((int)JetOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity JetOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.HubOrderID, true); } set { SetValue((int)JetOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity JetOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.HubSequence, true); } set { SetValue((int)JetOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity JetOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Verified, true); } set { SetValue((int)JetOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity JetOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)JetOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity JetOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)JetOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity JetOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom6, true); } set { SetValue((int)JetOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity JetOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom7, true); } set { SetValue((int)JetOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity JetOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom8, true); } set { SetValue((int)JetOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity JetOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom9, true); } set { SetValue((int)JetOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity JetOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.Custom10, true); } set { SetValue((int)JetOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity JetOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)JetOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The MerchantOrderId property of the entity JetOrder.</summary>
		public virtual string MerchantOrderId
		{
			get { return (string)GetValue((int)JetOrderFieldIndex.MerchantOrderId, true); } set { SetValue((int)JetOrderFieldIndex.MerchantOrderId, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IJetOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IJetOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IJetOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyJetOrderEntity(this, objectMap);
		}
	}
}
