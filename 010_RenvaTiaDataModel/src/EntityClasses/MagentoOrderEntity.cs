using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MagentoOrder'.</summary>
	[Serializable]
	public partial class MagentoOrderEntity : CommonEntityBase
	{
		public MagentoOrderEntity() : base("MagentoOrderEntity") { InitClassEmpty(null, null); }
		public MagentoOrderEntity(IEntityFields2 fields) : base("MagentoOrderEntity") { InitClassEmpty(null, fields); }
		public MagentoOrderEntity(IValidator validator) : base("MagentoOrderEntity") { InitClassEmpty(validator, null); }
		public MagentoOrderEntity(long magentoOrderID) : this(magentoOrderID, null) { }
		public MagentoOrderEntity(long magentoOrderID, IValidator validator) : base("MagentoOrderEntity") { InitClassEmpty(validator, null); this.MagentoOrderID = magentoOrderID; }

		/// <summary>Deserialization constructor.</summary>
		protected MagentoOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.MagentoOrderRelations Relations
		{
			get { return new RelationClasses.MagentoOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MagentoOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MagentoOrderEntityFactory));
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
			get { return (int)EntityType.MagentoOrderEntity; }
		}

		/// <summary>The OrderID property of the entity MagentoOrder.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OrderID, true); } set { SetValue((int)MagentoOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity MagentoOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)MagentoOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity MagentoOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.StoreID, true); } set { SetValue((int)MagentoOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity MagentoOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.CustomerID, true); } set { SetValue((int)MagentoOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity MagentoOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OrderNumber, true); } set { SetValue((int)MagentoOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity MagentoOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)MagentoOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity MagentoOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OrderDate, true); } set { SetValue((int)MagentoOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity MagentoOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OrderTotal, true); } set { SetValue((int)MagentoOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity MagentoOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.LocalStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity MagentoOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.IsManual, true); } set { SetValue((int)MagentoOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity MagentoOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)MagentoOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity MagentoOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)MagentoOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity MagentoOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity MagentoOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)MagentoOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity MagentoOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)MagentoOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity MagentoOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillFirstName, true); } set { SetValue((int)MagentoOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity MagentoOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)MagentoOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity MagentoOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillLastName, true); } set { SetValue((int)MagentoOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity MagentoOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillCompany, true); } set { SetValue((int)MagentoOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity MagentoOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillStreet1, true); } set { SetValue((int)MagentoOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity MagentoOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillStreet2, true); } set { SetValue((int)MagentoOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity MagentoOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillStreet3, true); } set { SetValue((int)MagentoOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity MagentoOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillCity, true); } set { SetValue((int)MagentoOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity MagentoOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)MagentoOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity MagentoOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)MagentoOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity MagentoOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)MagentoOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity MagentoOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillPhone, true); } set { SetValue((int)MagentoOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity MagentoOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillFax, true); } set { SetValue((int)MagentoOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity MagentoOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillEmail, true); } set { SetValue((int)MagentoOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity MagentoOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillWebsite, true); } set { SetValue((int)MagentoOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity MagentoOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)MagentoOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity MagentoOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity MagentoOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)MagentoOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity MagentoOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity MagentoOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillPOBox, true); } set { SetValue((int)MagentoOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity MagentoOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)MagentoOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity MagentoOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)MagentoOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity MagentoOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity MagentoOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity MagentoOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipLastName, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity MagentoOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipCompany, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity MagentoOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity MagentoOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity MagentoOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity MagentoOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipCity, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity MagentoOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity MagentoOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity MagentoOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity MagentoOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipPhone, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity MagentoOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipFax, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity MagentoOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipEmail, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity MagentoOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity MagentoOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity MagentoOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity MagentoOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity MagentoOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity MagentoOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity MagentoOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity MagentoOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity MagentoOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity MagentoOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupItemName, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity MagentoOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity MagentoOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity MagentoOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity MagentoOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity MagentoOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity MagentoOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)MagentoOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity MagentoOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity MagentoOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)MagentoOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity MagentoOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity MagentoOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity MagentoOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity MagentoOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity MagentoOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity MagentoOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)MagentoOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity MagentoOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)MagentoOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity MagentoOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.ShipByDate, true); } set { SetValue((int)MagentoOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity MagentoOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom1, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity MagentoOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom2, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity MagentoOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom3, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity MagentoOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom4, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity MagentoOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom5, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity MagentoOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.HubOrderID, true); } set { SetValue((int)MagentoOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity MagentoOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.HubSequence, true); } set { SetValue((int)MagentoOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity MagentoOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Verified, true); } set { SetValue((int)MagentoOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity MagentoOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)MagentoOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity MagentoOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)MagentoOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity MagentoOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom6, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity MagentoOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom7, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity MagentoOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom8, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity MagentoOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom9, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity MagentoOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Custom10, true); } set { SetValue((int)MagentoOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity MagentoOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)MagentoOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The OrderID_GenericModuleOrder property of the entity MagentoOrder.</summary>
		public virtual string OrderID_GenericModuleOrder
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.OrderID_GenericModuleOrder, true); } set { SetValue((int)MagentoOrderFieldIndex.OrderID_GenericModuleOrder, value); }
		}

		/// <summary>The AmazonOrderID property of the entity MagentoOrder.</summary>
		public virtual string AmazonOrderID
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.AmazonOrderID, true); } set { SetValue((int)MagentoOrderFieldIndex.AmazonOrderID, value); }
		}

		/// <summary>The IsFBA property of the entity MagentoOrder.</summary>
		public virtual string IsFBA
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.IsFBA, true); } set { SetValue((int)MagentoOrderFieldIndex.IsFBA, value); }
		}

		/// <summary>The IsPrime property of the entity MagentoOrder.</summary>
		public virtual string IsPrime
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.IsPrime, true); } set { SetValue((int)MagentoOrderFieldIndex.IsPrime, value); }
		}

		/// <summary>The IsSameDay property of the entity MagentoOrder.</summary>
		public virtual string IsSameDay
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.IsSameDay, true); } set { SetValue((int)MagentoOrderFieldIndex.IsSameDay, value); }
		}

		/// <summary>The Marketplace property of the entity MagentoOrder.</summary>
		public virtual string Marketplace
		{
			get { return (string)GetValue((int)MagentoOrderFieldIndex.Marketplace, true); } set { SetValue((int)MagentoOrderFieldIndex.Marketplace, value); }
		}

		/// <summary>The MagentoOrderID property of the entity MagentoOrder.</summary>
		public virtual long MagentoOrderID
		{
			get { return (long)GetValue((int)MagentoOrderFieldIndex.MagentoOrderID, true); } set { SetValue((int)MagentoOrderFieldIndex.MagentoOrderID, value); }
		}

	}
}
