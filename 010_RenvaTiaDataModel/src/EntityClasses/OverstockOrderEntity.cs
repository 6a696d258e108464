using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OverstockOrder'.</summary>
	[Serializable]
	public partial class OverstockOrderEntity : CommonEntityBase, EntityInterfaces.IOverstockOrderEntity
	{
		public OverstockOrderEntity() : base("OverstockOrderEntity") { InitClassEmpty(null, null); }
		public OverstockOrderEntity(IEntityFields2 fields) : base("OverstockOrderEntity") { InitClassEmpty(null, fields); }
		public OverstockOrderEntity(IValidator validator) : base("OverstockOrderEntity") { InitClassEmpty(validator, null); }
		public OverstockOrderEntity(long overstockOrderID) : this(overstockOrderID, null) { }
		public OverstockOrderEntity(long overstockOrderID, IValidator validator) : base("OverstockOrderEntity") { InitClassEmpty(validator, null); this.OverstockOrderID = overstockOrderID; }

		/// <summary>Deserialization constructor.</summary>
		protected OverstockOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OverstockOrderRelations Relations
		{
			get { return new RelationClasses.OverstockOrderRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OverstockOrderRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OverstockOrderEntityFactory));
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
			get { return (int)EntityType.OverstockOrderEntity; }
		}

		/// <summary>The OrderID property of the entity OverstockOrder.</summary>
		public virtual string OrderID
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OrderID, true); } set { SetValue((int)OverstockOrderFieldIndex.OrderID, value); }
		}

		/// <summary>The RowVersion property of the entity OverstockOrder.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OverstockOrderFieldIndex.RowVersion, true); }
		}

		/// <summary>The StoreID property of the entity OverstockOrder.</summary>
		public virtual string StoreID
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.StoreID, true); } set { SetValue((int)OverstockOrderFieldIndex.StoreID, value); }
		}

		/// <summary>The CustomerID property of the entity OverstockOrder.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.CustomerID, true); } set { SetValue((int)OverstockOrderFieldIndex.CustomerID, value); }
		}

		/// <summary>The OrderNumber property of the entity OverstockOrder.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OrderNumber, true); } set { SetValue((int)OverstockOrderFieldIndex.OrderNumber, value); }
		}

		/// <summary>The OrderNumberComplete property of the entity OverstockOrder.</summary>
		public virtual string OrderNumberComplete
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OrderNumberComplete, true); } set { SetValue((int)OverstockOrderFieldIndex.OrderNumberComplete, value); }
		}

		/// <summary>The OrderDate property of the entity OverstockOrder.</summary>
		public virtual string OrderDate
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OrderDate, true); } set { SetValue((int)OverstockOrderFieldIndex.OrderDate, value); }
		}

		/// <summary>The OrderTotal property of the entity OverstockOrder.</summary>
		public virtual string OrderTotal
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OrderTotal, true); } set { SetValue((int)OverstockOrderFieldIndex.OrderTotal, value); }
		}

		/// <summary>The LocalStatus property of the entity OverstockOrder.</summary>
		public virtual string LocalStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.LocalStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.LocalStatus, value); }
		}

		/// <summary>The IsManual property of the entity OverstockOrder.</summary>
		public virtual string IsManual
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.IsManual, true); } set { SetValue((int)OverstockOrderFieldIndex.IsManual, value); }
		}

		/// <summary>The OnlineLastModified property of the entity OverstockOrder.</summary>
		public virtual string OnlineLastModified
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OnlineLastModified, true); } set { SetValue((int)OverstockOrderFieldIndex.OnlineLastModified, value); }
		}

		/// <summary>The OnlineCustomerID property of the entity OverstockOrder.</summary>
		public virtual string OnlineCustomerID
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OnlineCustomerID, true); } set { SetValue((int)OverstockOrderFieldIndex.OnlineCustomerID, value); }
		}

		/// <summary>The OnlineStatus property of the entity OverstockOrder.</summary>
		public virtual string OnlineStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OnlineStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.OnlineStatus, value); }
		}

		/// <summary>The OnlineStatusCode property of the entity OverstockOrder.</summary>
		public virtual string OnlineStatusCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OnlineStatusCode, true); } set { SetValue((int)OverstockOrderFieldIndex.OnlineStatusCode, value); }
		}

		/// <summary>The RequestedShipping property of the entity OverstockOrder.</summary>
		public virtual string RequestedShipping
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RequestedShipping, true); } set { SetValue((int)OverstockOrderFieldIndex.RequestedShipping, value); }
		}

		/// <summary>The BillFirstName property of the entity OverstockOrder.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillFirstName, true); } set { SetValue((int)OverstockOrderFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity OverstockOrder.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillMiddleName, true); } set { SetValue((int)OverstockOrderFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity OverstockOrder.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillLastName, true); } set { SetValue((int)OverstockOrderFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity OverstockOrder.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillCompany, true); } set { SetValue((int)OverstockOrderFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity OverstockOrder.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillStreet1, true); } set { SetValue((int)OverstockOrderFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity OverstockOrder.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillStreet2, true); } set { SetValue((int)OverstockOrderFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity OverstockOrder.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillStreet3, true); } set { SetValue((int)OverstockOrderFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity OverstockOrder.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillCity, true); } set { SetValue((int)OverstockOrderFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity OverstockOrder.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillStateProvCode, true); } set { SetValue((int)OverstockOrderFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity OverstockOrder.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillPostalCode, true); } set { SetValue((int)OverstockOrderFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity OverstockOrder.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillCountryCode, true); } set { SetValue((int)OverstockOrderFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity OverstockOrder.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillPhone, true); } set { SetValue((int)OverstockOrderFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity OverstockOrder.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillFax, true); } set { SetValue((int)OverstockOrderFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity OverstockOrder.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillEmail, true); } set { SetValue((int)OverstockOrderFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity OverstockOrder.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillWebsite, true); } set { SetValue((int)OverstockOrderFieldIndex.BillWebsite, value); }
		}

		/// <summary>The BillAddressValidationSuggestionCount property of the entity OverstockOrder.</summary>
		public virtual string BillAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillAddressValidationSuggestionCount, true); } set { SetValue((int)OverstockOrderFieldIndex.BillAddressValidationSuggestionCount, value); }
		}

		/// <summary>The BillAddressValidationStatus property of the entity OverstockOrder.</summary>
		public virtual string BillAddressValidationStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillAddressValidationStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.BillAddressValidationStatus, value); }
		}

		/// <summary>The BillAddressValidationError property of the entity OverstockOrder.</summary>
		public virtual string BillAddressValidationError
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillAddressValidationError, true); } set { SetValue((int)OverstockOrderFieldIndex.BillAddressValidationError, value); }
		}

		/// <summary>The BillResidentialStatus property of the entity OverstockOrder.</summary>
		public virtual string BillResidentialStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillResidentialStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.BillResidentialStatus, value); }
		}

		/// <summary>The BillPOBox property of the entity OverstockOrder.</summary>
		public virtual string BillPOBox
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillPOBox, true); } set { SetValue((int)OverstockOrderFieldIndex.BillPOBox, value); }
		}

		/// <summary>The BillUSTerritory property of the entity OverstockOrder.</summary>
		public virtual string BillUSTerritory
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillUSTerritory, true); } set { SetValue((int)OverstockOrderFieldIndex.BillUSTerritory, value); }
		}

		/// <summary>The BillMilitaryAddress property of the entity OverstockOrder.</summary>
		public virtual string BillMilitaryAddress
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillMilitaryAddress, true); } set { SetValue((int)OverstockOrderFieldIndex.BillMilitaryAddress, value); }
		}

		/// <summary>The ShipFirstName property of the entity OverstockOrder.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipFirstName, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity OverstockOrder.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipMiddleName, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity OverstockOrder.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipLastName, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity OverstockOrder.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipCompany, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity OverstockOrder.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipStreet1, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity OverstockOrder.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipStreet2, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity OverstockOrder.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipStreet3, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity OverstockOrder.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipCity, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity OverstockOrder.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipStateProvCode, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity OverstockOrder.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipPostalCode, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity OverstockOrder.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipCountryCode, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity OverstockOrder.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipPhone, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity OverstockOrder.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipFax, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity OverstockOrder.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipEmail, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity OverstockOrder.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipWebsite, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity OverstockOrder.</summary>
		public virtual string ShipAddressValidationSuggestionCount
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity OverstockOrder.</summary>
		public virtual string ShipAddressValidationStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity OverstockOrder.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity OverstockOrder.</summary>
		public virtual string ShipResidentialStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity OverstockOrder.</summary>
		public virtual string ShipPOBox
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipPOBox, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity OverstockOrder.</summary>
		public virtual string ShipUSTerritory
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipUSTerritory, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity OverstockOrder.</summary>
		public virtual string ShipMilitaryAddress
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The RollupItemCount property of the entity OverstockOrder.</summary>
		public virtual string RollupItemCount
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupItemCount, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupItemCount, value); }
		}

		/// <summary>The RollupItemName property of the entity OverstockOrder.</summary>
		public virtual string RollupItemName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupItemName, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupItemName, value); }
		}

		/// <summary>The RollupItemCode property of the entity OverstockOrder.</summary>
		public virtual string RollupItemCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupItemCode, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupItemCode, value); }
		}

		/// <summary>The RollupItemSKU property of the entity OverstockOrder.</summary>
		public virtual string RollupItemSKU
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupItemSKU, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupItemSKU, value); }
		}

		/// <summary>The RollupItemLocation property of the entity OverstockOrder.</summary>
		public virtual string RollupItemLocation
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupItemLocation, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupItemLocation, value); }
		}

		/// <summary>The RollupItemQuantity property of the entity OverstockOrder.</summary>
		public virtual string RollupItemQuantity
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupItemQuantity, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupItemQuantity, value); }
		}

		/// <summary>The RollupItemTotalWeight property of the entity OverstockOrder.</summary>
		public virtual string RollupItemTotalWeight
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupItemTotalWeight, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupItemTotalWeight, value); }
		}

		/// <summary>The RollupNoteCount property of the entity OverstockOrder.</summary>
		public virtual string RollupNoteCount
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.RollupNoteCount, true); } set { SetValue((int)OverstockOrderFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The BillNameParseStatus property of the entity OverstockOrder.</summary>
		public virtual string BillNameParseStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillNameParseStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.BillNameParseStatus, value); }
		}

		/// <summary>The BillUnparsedName property of the entity OverstockOrder.</summary>
		public virtual string BillUnparsedName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.BillUnparsedName, true); } set { SetValue((int)OverstockOrderFieldIndex.BillUnparsedName, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity OverstockOrder.</summary>
		public virtual string ShipNameParseStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity OverstockOrder.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipUnparsedName, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The ShipSenseHashKey property of the entity OverstockOrder.</summary>
		public virtual string ShipSenseHashKey
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipSenseHashKey, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipSenseHashKey, value); }
		}

		/// <summary>The ShipSenseRecognitionStatus property of the entity OverstockOrder.</summary>
		public virtual string ShipSenseRecognitionStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipSenseRecognitionStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipSenseRecognitionStatus, value); }
		}

		/// <summary>The ShipAddressType property of the entity OverstockOrder.</summary>
		public virtual string ShipAddressType
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipAddressType, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipAddressType, value); }
		}

		/// <summary>The CombineSplitStatus property of the entity OverstockOrder.</summary>
		public virtual string CombineSplitStatus
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.CombineSplitStatus, true); } set { SetValue((int)OverstockOrderFieldIndex.CombineSplitStatus, value); }
		}

		/// <summary>The ChannelOrderID property of the entity OverstockOrder.</summary>
		public virtual string ChannelOrderID
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ChannelOrderID, true); } set { SetValue((int)OverstockOrderFieldIndex.ChannelOrderID, value); }
		}

		/// <summary>The ShipByDate property of the entity OverstockOrder.</summary>
		public virtual string ShipByDate
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.ShipByDate, true); } set { SetValue((int)OverstockOrderFieldIndex.ShipByDate, value); }
		}

		/// <summary>The Custom1 property of the entity OverstockOrder.</summary>
		public virtual string Custom1
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom1, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom1, value); }
		}

		/// <summary>The Custom2 property of the entity OverstockOrder.</summary>
		public virtual string Custom2
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom2, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom2, value); }
		}

		/// <summary>The Custom3 property of the entity OverstockOrder.</summary>
		public virtual string Custom3
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom3, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom3, value); }
		}

		/// <summary>The Custom4 property of the entity OverstockOrder.</summary>
		public virtual string Custom4
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom4, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom4, value); }
		}

		/// <summary>The Custom5 property of the entity OverstockOrder.</summary>
		public virtual string Custom5
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom5, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom5, value); }
		}

		/// <summary>The HubOrderID property of the entity OverstockOrder.</summary>
		public virtual string HubOrderID
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.HubOrderID, true); } set { SetValue((int)OverstockOrderFieldIndex.HubOrderID, value); }
		}

		/// <summary>The HubSequence property of the entity OverstockOrder.</summary>
		public virtual string HubSequence
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.HubSequence, true); } set { SetValue((int)OverstockOrderFieldIndex.HubSequence, value); }
		}

		/// <summary>The Verified property of the entity OverstockOrder.</summary>
		public virtual string Verified
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Verified, true); } set { SetValue((int)OverstockOrderFieldIndex.Verified, value); }
		}

		/// <summary>The VerifiedBy property of the entity OverstockOrder.</summary>
		public virtual string VerifiedBy
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.VerifiedBy, true); } set { SetValue((int)OverstockOrderFieldIndex.VerifiedBy, value); }
		}

		/// <summary>The VerifiedDate property of the entity OverstockOrder.</summary>
		public virtual string VerifiedDate
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.VerifiedDate, true); } set { SetValue((int)OverstockOrderFieldIndex.VerifiedDate, value); }
		}

		/// <summary>The Custom6 property of the entity OverstockOrder.</summary>
		public virtual string Custom6
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom6, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom6, value); }
		}

		/// <summary>The Custom7 property of the entity OverstockOrder.</summary>
		public virtual string Custom7
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom7, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom7, value); }
		}

		/// <summary>The Custom8 property of the entity OverstockOrder.</summary>
		public virtual string Custom8
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom8, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom8, value); }
		}

		/// <summary>The Custom9 property of the entity OverstockOrder.</summary>
		public virtual string Custom9
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom9, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom9, value); }
		}

		/// <summary>The Custom10 property of the entity OverstockOrder.</summary>
		public virtual string Custom10
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.Custom10, true); } set { SetValue((int)OverstockOrderFieldIndex.Custom10, value); }
		}

		/// <summary>The DeliverByDate property of the entity OverstockOrder.</summary>
		public virtual string DeliverByDate
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.DeliverByDate, true); } set { SetValue((int)OverstockOrderFieldIndex.DeliverByDate, value); }
		}

		/// <summary>The WarehouseCode property of the entity OverstockOrder.</summary>
		public virtual string WarehouseCode
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.WarehouseCode, true); } set { SetValue((int)OverstockOrderFieldIndex.WarehouseCode, value); }
		}

		/// <summary>The SalesChannelName property of the entity OverstockOrder.</summary>
		public virtual string SalesChannelName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.SalesChannelName, true); } set { SetValue((int)OverstockOrderFieldIndex.SalesChannelName, value); }
		}

		/// <summary>The SofsCreatedDate property of the entity OverstockOrder.</summary>
		public virtual DateTime SofsCreatedDate
		{
			get { return (DateTime)GetValue((int)OverstockOrderFieldIndex.SofsCreatedDate, true); } set { SetValue((int)OverstockOrderFieldIndex.SofsCreatedDate, value); }
		}

		/// <summary>The OverstockOrderID property of the entity OverstockOrder.</summary>
		public virtual long OverstockOrderID
		{
			get { return (long)GetValue((int)OverstockOrderFieldIndex.OverstockOrderID, true); } set { SetValue((int)OverstockOrderFieldIndex.OverstockOrderID, value); }
		}

		/// <summary>The PoNumber property of the entity OverstockOrder.</summary>
		public virtual string PoNumber
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.PoNumber, true); } set { SetValue((int)OverstockOrderFieldIndex.PoNumber, value); }
		}

		/// <summary>The OverstockDisplayName property of the entity OverstockOrder.</summary>
		public virtual string OverstockDisplayName
		{
			get { return (string)GetValue((int)OverstockOrderFieldIndex.OverstockDisplayName, true); } set { SetValue((int)OverstockOrderFieldIndex.OverstockDisplayName, value); }
		}

		/// <summary>The OverstockFundsTransferDate property of the entity OverstockOrder.</summary>
		public virtual DateTime OverstockFundsTransferDate
		{
			get { return (DateTime)GetValue((int)OverstockOrderFieldIndex.OverstockFundsTransferDate, true); } set { SetValue((int)OverstockOrderFieldIndex.OverstockFundsTransferDate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOverstockOrderEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOverstockOrderEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOverstockOrderEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOverstockOrderEntity(this, objectMap);
		}

		/// <summary>The related entities of type 'OverstockOrderSearchEntity'.</summary>
		public virtual HelperClasses.EntityCollection<OverstockOrderSearchEntity> OverstockOrderSearch { get; } = new HelperClasses.EntityCollection<OverstockOrderSearchEntity>();
		IEnumerable<EntityInterfaces.IOverstockOrderSearchEntity> EntityInterfaces.IOverstockOrderEntity.OverstockOrderSearch => OverstockOrderSearch;
	}
}
