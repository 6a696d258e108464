using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RakutenOrder'.</summary>
	[Serializable]
	public partial class RakutenOrderEntity : CommonEntityBase, EntityInterfaces.IRakutenOrderEntity
	{
		public RakutenOrderEntity() : base("RakutenOrderEntity") { InitClassEmpty(null, null); }
		public RakutenOrderEntity(IEntityFields2 fields) : base("RakutenOrderEntity") { InitClassEmpty(null, fields); }
		public RakutenOrderEntity(IValidator validator) : base("RakutenOrderEntity") { InitClassEmpty(validator, null); }
		public RakutenOrderEntity(string orderID) : this(orderID, null) { }
		public RakutenOrderEntity(string orderID, IValidator validator) : base("RakutenOrderEntity") { InitClassEmpty(validator, null); this.OrderID = orderID; }

		/// <summary>Deserialization constructor.</summary>
		protected RakutenOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.RakutenOrderRelations Relations
		{
			get { return new RelationClasses.RakutenOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.RakutenOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RakutenOrderEntityFactory));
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
			get { return (int)EntityType.RakutenOrderEntity; }
		}

		/// <summary>The OrderID property of the entity RakutenOrder.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OrderID, true); } set { SetValue((int)RakutenOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity RakutenOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)RakutenOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity RakutenOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.StoreID, true); } set { SetValue((int)RakutenOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity RakutenOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.CustomerID, true); } set { SetValue((int)RakutenOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity RakutenOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OrderNumber, true); } set { SetValue((int)RakutenOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity RakutenOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)RakutenOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity RakutenOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OrderDate, true); } set { SetValue((int)RakutenOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity RakutenOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OrderTotal, true); } set { SetValue((int)RakutenOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity RakutenOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.LocalStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity RakutenOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.IsManual, true); } set { SetValue((int)RakutenOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity RakutenOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)RakutenOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity RakutenOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)RakutenOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity RakutenOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity RakutenOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)RakutenOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity RakutenOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)RakutenOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity RakutenOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillFirstName, true); } set { SetValue((int)RakutenOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity RakutenOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)RakutenOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity RakutenOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillLastName, true); } set { SetValue((int)RakutenOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity RakutenOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillCompany, true); } set { SetValue((int)RakutenOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity RakutenOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillStreet1, true); } set { SetValue((int)RakutenOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity RakutenOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillStreet2, true); } set { SetValue((int)RakutenOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity RakutenOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillStreet3, true); } set { SetValue((int)RakutenOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity RakutenOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillCity, true); } set { SetValue((int)RakutenOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity RakutenOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)RakutenOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity RakutenOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)RakutenOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity RakutenOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)RakutenOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity RakutenOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillPhone, true); } set { SetValue((int)RakutenOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity RakutenOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillFax, true); } set { SetValue((int)RakutenOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity RakutenOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillEmail, true); } set { SetValue((int)RakutenOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity RakutenOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillWebsite, true); } set { SetValue((int)RakutenOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity RakutenOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)RakutenOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity RakutenOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity RakutenOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)RakutenOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity RakutenOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity RakutenOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillPOBox, true); } set { SetValue((int)RakutenOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity RakutenOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)RakutenOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity RakutenOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)RakutenOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity RakutenOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity RakutenOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity RakutenOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipLastName, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity RakutenOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipCompany, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity RakutenOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity RakutenOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity RakutenOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity RakutenOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipCity, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity RakutenOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity RakutenOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity RakutenOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity RakutenOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipPhone, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity RakutenOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipFax, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity RakutenOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipEmail, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity RakutenOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity RakutenOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity RakutenOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity RakutenOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity RakutenOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity RakutenOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity RakutenOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity RakutenOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity RakutenOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity RakutenOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupItemName, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity RakutenOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity RakutenOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity RakutenOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity RakutenOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity RakutenOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity RakutenOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)RakutenOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity RakutenOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity RakutenOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)RakutenOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity RakutenOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity RakutenOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity RakutenOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity RakutenOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity RakutenOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity RakutenOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)RakutenOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity RakutenOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)RakutenOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity RakutenOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.ShipByDate, true); } set { SetValue((int)RakutenOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity RakutenOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom1, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity RakutenOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom2, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity RakutenOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom3, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity RakutenOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom4, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity RakutenOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom5, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity RakutenOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.HubOrderID, true); } set { SetValue((int)RakutenOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity RakutenOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.HubSequence, true); } set { SetValue((int)RakutenOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity RakutenOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Verified, true); } set { SetValue((int)RakutenOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity RakutenOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)RakutenOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity RakutenOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)RakutenOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity RakutenOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom6, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity RakutenOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom7, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity RakutenOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom8, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity RakutenOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom9, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity RakutenOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.Custom10, true); } set { SetValue((int)RakutenOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity RakutenOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)RakutenOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The RakutenPackageID property of the entity RakutenOrder.</summary>
		public virtual string RakutenPackageID
		{
			get { return (string)GetValue((int)RakutenOrderFieldIndex.RakutenPackageID, true); } set { SetValue((int)RakutenOrderFieldIndex.RakutenPackageID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IRakutenOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IRakutenOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IRakutenOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyRakutenOrderEntity(this, objectMap);
		}

		/// <summary>The related entities of type 'RakutenOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<RakutenOrderSearchEntity> RakutenOrderSearch { get; } = new HelperClasses.EntityCollection<RakutenOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IRakutenOrderSearchEntity> EntityInterfaces.IRakutenOrderEntity.RakutenOrderSearch => RakutenOrderSearch;
	}
}
