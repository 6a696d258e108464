using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using System;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GenericModuleOrder'.</summary>
	[Serializable]
	public partial class GenericModuleOrderEntity : CommonEntityBase
	{
		public GenericModuleOrderEntity() : base("GenericModuleOrderEntity") { InitClassEmpty(null, null); }
		public GenericModuleOrderEntity(IEntityFields2 fields) : base("GenericModuleOrderEntity") { InitClassEmpty(null, fields); }
		public GenericModuleOrderEntity(IValidator validator) : base("GenericModuleOrderEntity") { InitClassEmpty(validator, null); }
		public GenericModuleOrderEntity(long amazonOrderID) : this(amazonOrderID, null) { }
		public GenericModuleOrderEntity(long amazonOrderID, IValidator validator) : base("GenericModuleOrderEntity") { InitClassEmpty(validator, null); this.AmazonOrderID = amazonOrderID; }

		/// <summary>Deserialization constructor.</summary>
		protected GenericModuleOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.GenericModuleOrderRelations Relations
		{
			get { return new RelationClasses.GenericModuleOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.GenericModuleOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GenericModuleOrderEntityFactory));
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
			get { return (int)EntityType.GenericModuleOrderEntity; }
		}

		/// <summary>The OrderID property of the entity GenericModuleOrder.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OrderID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity GenericModuleOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)GenericModuleOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity GenericModuleOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.StoreID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity GenericModuleOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.CustomerID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity GenericModuleOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OrderNumber, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity GenericModuleOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity GenericModuleOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OrderDate, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity GenericModuleOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OrderTotal, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity GenericModuleOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.LocalStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity GenericModuleOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.IsManual, true); } set { SetValue((int)GenericModuleOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity GenericModuleOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity GenericModuleOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity GenericModuleOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity GenericModuleOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity GenericModuleOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity GenericModuleOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillFirstName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity GenericModuleOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity GenericModuleOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillLastName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity GenericModuleOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillCompany, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity GenericModuleOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillStreet1, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity GenericModuleOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillStreet2, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity GenericModuleOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillStreet3, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity GenericModuleOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillCity, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity GenericModuleOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity GenericModuleOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity GenericModuleOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity GenericModuleOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillPhone, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity GenericModuleOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillFax, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity GenericModuleOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillEmail, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity GenericModuleOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillWebsite, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity GenericModuleOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity GenericModuleOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity GenericModuleOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity GenericModuleOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity GenericModuleOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillPOBox, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity GenericModuleOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity GenericModuleOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity GenericModuleOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity GenericModuleOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity GenericModuleOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipLastName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity GenericModuleOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipCompany, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity GenericModuleOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity GenericModuleOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity GenericModuleOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity GenericModuleOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipCity, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity GenericModuleOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity GenericModuleOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity GenericModuleOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity GenericModuleOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipPhone, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity GenericModuleOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipFax, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity GenericModuleOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipEmail, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity GenericModuleOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity GenericModuleOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity GenericModuleOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity GenericModuleOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity GenericModuleOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity GenericModuleOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity GenericModuleOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity GenericModuleOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity GenericModuleOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity GenericModuleOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupItemName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity GenericModuleOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity GenericModuleOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity GenericModuleOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity GenericModuleOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity GenericModuleOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity GenericModuleOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)GenericModuleOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity GenericModuleOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity GenericModuleOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity GenericModuleOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity GenericModuleOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity GenericModuleOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity GenericModuleOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity GenericModuleOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity GenericModuleOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)GenericModuleOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity GenericModuleOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity GenericModuleOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.ShipByDate, true); } set { SetValue((int)GenericModuleOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom1, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom2, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom3, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom4, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom5, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity GenericModuleOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.HubOrderID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity GenericModuleOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.HubSequence, true); } set { SetValue((int)GenericModuleOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity GenericModuleOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Verified, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity GenericModuleOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)GenericModuleOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity GenericModuleOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)GenericModuleOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom6, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom7, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom8, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom9, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity GenericModuleOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.Custom10, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity GenericModuleOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)GenericModuleOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The AmazonOrderID property of the entity GenericModuleOrder.</summary>
		public virtual long AmazonOrderID
		{
			get { return (long)GetValue((int)GenericModuleOrderFieldIndex.AmazonOrderID, true); } set { SetValue((int)GenericModuleOrderFieldIndex.AmazonOrderID, value); }
		}

		/// <summary>The IsFBA property of the entity GenericModuleOrder.</summary>
		public virtual string IsFBA
		{
			get { return (string)GetValue((int)GenericModuleOrderFieldIndex.IsFBA, true); } set { SetValue((int)GenericModuleOrderFieldIndex.IsFBA, value); }
		}

		/// <summary>The IsPrime property of the entity GenericModuleOrder.</summary>
		public virtual bool IsPrime
		{
			get { return (bool)GetValue((int)GenericModuleOrderFieldIndex.IsPrime, true); } set { SetValue((int)GenericModuleOrderFieldIndex.IsPrime, value); }
		}

		/// <summary>The IsSameDay property of the entity GenericModuleOrder.</summary>
		public virtual Selteza.Shared.Enums.ModuleConfirmationType IsSameDay
		{
			get { return (Selteza.Shared.Enums.ModuleConfirmationType)GetValue((int)GenericModuleOrderFieldIndex.IsSameDay, true); } set { SetValue((int)GenericModuleOrderFieldIndex.IsSameDay, value); }
		}

		/// <summary>The Marketplace property of the entity GenericModuleOrder.</summary>
		public virtual bool Marketplace
		{
			get { return (bool)GetValue((int)GenericModuleOrderFieldIndex.Marketplace, true); } set { SetValue((int)GenericModuleOrderFieldIndex.Marketplace, value); }
		}

	}
}
