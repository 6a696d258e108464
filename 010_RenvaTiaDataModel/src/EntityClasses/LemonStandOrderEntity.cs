using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LemonStandOrder'.</summary>
	[Serializable]
	public partial class LemonStandOrderEntity : CommonEntityBase
	{
		public LemonStandOrderEntity() : base("LemonStandOrderEntity") { InitClassEmpty(null, null); }
		public LemonStandOrderEntity(IEntityFields2 fields) : base("LemonStandOrderEntity") { InitClassEmpty(null, fields); }
		public LemonStandOrderEntity(IValidator validator) : base("LemonStandOrderEntity") { InitClassEmpty(validator, null); }
		public LemonStandOrderEntity(long lemonStandOrderID) : this(lemonStandOrderID, null) { }
		public LemonStandOrderEntity(long lemonStandOrderID, IValidator validator) : base("LemonStandOrderEntity") { InitClassEmpty(validator, null); this.LemonStandOrderID = lemonStandOrderID; }

		/// <summary>Deserialization constructor.</summary>
		protected LemonStandOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.LemonStandOrderRelations Relations
		{
			get { return new RelationClasses.LemonStandOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.LemonStandOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LemonStandOrderEntityFactory));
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
			get { return (int)EntityType.LemonStandOrderEntity; }
		}

		/// <summary>The OrderID property of the entity LemonStandOrder.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OrderID, true); } set { SetValue((int)LemonStandOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity LemonStandOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)LemonStandOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity LemonStandOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.StoreID, true); } set { SetValue((int)LemonStandOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity LemonStandOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.CustomerID, true); } set { SetValue((int)LemonStandOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity LemonStandOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OrderNumber, true); } set { SetValue((int)LemonStandOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity LemonStandOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)LemonStandOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity LemonStandOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OrderDate, true); } set { SetValue((int)LemonStandOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity LemonStandOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OrderTotal, true); } set { SetValue((int)LemonStandOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity LemonStandOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.LocalStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity LemonStandOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.IsManual, true); } set { SetValue((int)LemonStandOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity LemonStandOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)LemonStandOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity LemonStandOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)LemonStandOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity LemonStandOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity LemonStandOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity LemonStandOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)LemonStandOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity LemonStandOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillFirstName, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity LemonStandOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity LemonStandOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillLastName, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity LemonStandOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillCompany, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity LemonStandOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillStreet1, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity LemonStandOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillStreet2, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity LemonStandOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillStreet3, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity LemonStandOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillCity, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity LemonStandOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity LemonStandOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity LemonStandOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity LemonStandOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillPhone, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity LemonStandOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillFax, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity LemonStandOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillEmail, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity LemonStandOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillWebsite, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity LemonStandOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity LemonStandOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity LemonStandOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity LemonStandOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity LemonStandOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillPOBox, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity LemonStandOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity LemonStandOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity LemonStandOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity LemonStandOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity LemonStandOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipLastName, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity LemonStandOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipCompany, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity LemonStandOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity LemonStandOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity LemonStandOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity LemonStandOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipCity, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity LemonStandOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity LemonStandOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity LemonStandOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity LemonStandOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipPhone, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity LemonStandOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipFax, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity LemonStandOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipEmail, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity LemonStandOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity LemonStandOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity LemonStandOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity LemonStandOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity LemonStandOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity LemonStandOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity LemonStandOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity LemonStandOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity LemonStandOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity LemonStandOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupItemName, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity LemonStandOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity LemonStandOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity LemonStandOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity LemonStandOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity LemonStandOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity LemonStandOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)LemonStandOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity LemonStandOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity LemonStandOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)LemonStandOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity LemonStandOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity LemonStandOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity LemonStandOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity LemonStandOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity LemonStandOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity LemonStandOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)LemonStandOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity LemonStandOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)LemonStandOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity LemonStandOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.ShipByDate, true); } set { SetValue((int)LemonStandOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity LemonStandOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom1, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity LemonStandOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom2, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity LemonStandOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom3, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity LemonStandOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom4, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity LemonStandOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom5, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity LemonStandOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.HubOrderID, true); } set { SetValue((int)LemonStandOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity LemonStandOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.HubSequence, true); } set { SetValue((int)LemonStandOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity LemonStandOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Verified, true); } set { SetValue((int)LemonStandOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity LemonStandOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)LemonStandOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity LemonStandOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)LemonStandOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity LemonStandOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom6, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity LemonStandOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom7, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity LemonStandOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom8, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity LemonStandOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom9, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity LemonStandOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.Custom10, true); } set { SetValue((int)LemonStandOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity LemonStandOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)LemonStandOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)LemonStandOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The LemonStandOrderID property of the entity LemonStandOrder.</summary>
		public virtual long LemonStandOrderID
		{
			get { return (long)GetValue((int)LemonStandOrderFieldIndex.LemonStandOrderID, true); } set { SetValue((int)LemonStandOrderFieldIndex.LemonStandOrderID, value); }
		}

	}
}
