using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GrouponOrder'.</summary>
	[Serializable]
	public partial class GrouponOrderEntity : CommonEntityBase, EntityInterfaces.IGrouponOrderEntity
	{
		public GrouponOrderEntity() : base("GrouponOrderEntity") { InitClassEmpty(null, null); }
		public GrouponOrderEntity(IEntityFields2 fields) : base("GrouponOrderEntity") { InitClassEmpty(null, fields); }
		public GrouponOrderEntity(IValidator validator) : base("GrouponOrderEntity") { InitClassEmpty(validator, null); }
		public GrouponOrderEntity(long grouponOrderID) : this(grouponOrderID, null) { }
		public GrouponOrderEntity(long grouponOrderID, IValidator validator) : base("GrouponOrderEntity") { InitClassEmpty(validator, null); this.GrouponOrderID = grouponOrderID; }

		/// <summary>Deserialization constructor.</summary>
		protected GrouponOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.GrouponOrderRelations Relations
		{
			get { return new RelationClasses.GrouponOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.GrouponOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GrouponOrderEntityFactory));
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
			get { return (int)EntityType.GrouponOrderEntity; }
		}

		/// <summary>The OrderID property of the entity GrouponOrder.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity GrouponOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)GrouponOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity GrouponOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.StoreID, true); } set { SetValue((int)GrouponOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity GrouponOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.CustomerID, true); } set { SetValue((int)GrouponOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity GrouponOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OrderNumber, true); } set { SetValue((int)GrouponOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity GrouponOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)GrouponOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity GrouponOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OrderDate, true); } set { SetValue((int)GrouponOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity GrouponOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OrderTotal, true); } set { SetValue((int)GrouponOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity GrouponOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.LocalStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity GrouponOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.IsManual, true); } set { SetValue((int)GrouponOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity GrouponOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)GrouponOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity GrouponOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)GrouponOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity GrouponOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity GrouponOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)GrouponOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity GrouponOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)GrouponOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity GrouponOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillFirstName, true); } set { SetValue((int)GrouponOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity GrouponOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)GrouponOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity GrouponOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillLastName, true); } set { SetValue((int)GrouponOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity GrouponOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillCompany, true); } set { SetValue((int)GrouponOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity GrouponOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillStreet1, true); } set { SetValue((int)GrouponOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity GrouponOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillStreet2, true); } set { SetValue((int)GrouponOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity GrouponOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillStreet3, true); } set { SetValue((int)GrouponOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity GrouponOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillCity, true); } set { SetValue((int)GrouponOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity GrouponOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)GrouponOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity GrouponOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)GrouponOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity GrouponOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)GrouponOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity GrouponOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillPhone, true); } set { SetValue((int)GrouponOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity GrouponOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillFax, true); } set { SetValue((int)GrouponOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity GrouponOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillEmail, true); } set { SetValue((int)GrouponOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity GrouponOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillWebsite, true); } set { SetValue((int)GrouponOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity GrouponOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)GrouponOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity GrouponOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity GrouponOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)GrouponOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity GrouponOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity GrouponOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillPOBox, true); } set { SetValue((int)GrouponOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity GrouponOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)GrouponOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity GrouponOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)GrouponOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity GrouponOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity GrouponOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity GrouponOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipLastName, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity GrouponOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipCompany, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity GrouponOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity GrouponOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity GrouponOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity GrouponOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipCity, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity GrouponOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity GrouponOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity GrouponOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity GrouponOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipPhone, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity GrouponOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipFax, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity GrouponOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipEmail, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity GrouponOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity GrouponOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity GrouponOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity GrouponOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity GrouponOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity GrouponOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity GrouponOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity GrouponOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity GrouponOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity GrouponOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupItemName, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity GrouponOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity GrouponOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity GrouponOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity GrouponOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity GrouponOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity GrouponOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)GrouponOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity GrouponOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity GrouponOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)GrouponOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity GrouponOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity GrouponOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity GrouponOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity GrouponOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity GrouponOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity GrouponOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)GrouponOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity GrouponOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity GrouponOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ShipByDate, true); } set { SetValue((int)GrouponOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity GrouponOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom1, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity GrouponOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom2, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity GrouponOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom3, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity GrouponOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom4, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity GrouponOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom5, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity GrouponOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.HubOrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity GrouponOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.HubSequence, true); } set { SetValue((int)GrouponOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity GrouponOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Verified, true); } set { SetValue((int)GrouponOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity GrouponOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)GrouponOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity GrouponOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)GrouponOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity GrouponOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom6, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity GrouponOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom7, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity GrouponOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom8, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity GrouponOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom9, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity GrouponOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.Custom10, true); } set { SetValue((int)GrouponOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity GrouponOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)GrouponOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The GrouponOrderID property of the entity GrouponOrder.</summary>
		public virtual long GrouponOrderID
		{
			get { return (long)GetValue((int)GrouponOrderFieldIndex.GrouponOrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.GrouponOrderID, value); }
		}

		/// <summary>The ParentOrderID property of the entity GrouponOrder.</summary>
		public virtual string ParentOrderID
		{
			get { return (string)GetValue((int)GrouponOrderFieldIndex.ParentOrderID, true); } set { SetValue((int)GrouponOrderFieldIndex.ParentOrderID, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IGrouponOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IGrouponOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IGrouponOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyGrouponOrderEntity(this, objectMap);
		}
	}
}
