using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Shipment'.</summary>
	[Serializable]
	public partial class ShipmentEntity : CommonEntityBase, EntityInterfaces.IShipmentEntity
	{
		public ShipmentEntity() : base("ShipmentEntity") { InitClassEmpty(null, null); }
		public ShipmentEntity(IEntityFields2 fields) : base("ShipmentEntity") { InitClassEmpty(null, fields); }
		public ShipmentEntity(IValidator validator) : base("ShipmentEntity") { InitClassEmpty(validator, null); }
		public ShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public ShipmentEntity(long shipmentID, IValidator validator) : base("ShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AmazonSFPShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAmazonSFP { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<AmazonSFPShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AmazonSFPShipmentEntityFactory))), ShipmentEntity.Relations.AmazonSFPShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.AmazonSFPShipmentEntity, 0, null, null, null, null, "AmazonSFP", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AmazonSWAShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAmazonSWA { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<AmazonSWAShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AmazonSWAShipmentEntityFactory))), ShipmentEntity.Relations.AmazonSWAShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.AmazonSWAShipmentEntity, 0, null, null, null, null, "AmazonSWA", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AsendiaShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAsendia { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<AsendiaShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AsendiaShipmentEntityFactory))), ShipmentEntity.Relations.AsendiaShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.AsendiaShipmentEntity, 0, null, null, null, null, "Asendia", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'BestRateShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBestRate { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<BestRateShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BestRateShipmentEntityFactory))), ShipmentEntity.Relations.BestRateShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.BestRateShipmentEntity, 0, null, null, null, null, "BestRate", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DhlEcommerceShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDhlEcommerce { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<DhlEcommerceShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DhlEcommerceShipmentEntityFactory))), ShipmentEntity.Relations.DhlEcommerceShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.DhlEcommerceShipmentEntity, 0, null, null, null, null, "DhlEcommerce", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DhlExpressShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDhlExpress { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<DhlExpressShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DhlExpressShipmentEntityFactory))), ShipmentEntity.Relations.DhlExpressShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.DhlExpressShipmentEntity, 0, null, null, null, null, "DhlExpress", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FedExShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFedEx { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<FedExShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FedExShipmentEntityFactory))), ShipmentEntity.Relations.FedExShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.FedExShipmentEntity, 0, null, null, null, null, "FedEx", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InsurancePolicyEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInsurancePolicy { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<InsurancePolicyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InsurancePolicyEntityFactory))), ShipmentEntity.Relations.InsurancePolicyEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.InsurancePolicyEntity, 0, null, null, null, null, "InsurancePolicy", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IParcelShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIParcel { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<IParcelShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(IParcelShipmentEntityFactory))), ShipmentEntity.Relations.IParcelShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.IParcelShipmentEntity, 0, null, null, null, null, "IParcel", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OnTracShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOnTrac { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<OnTracShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OnTracShipmentEntityFactory))), ShipmentEntity.Relations.OnTracShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.OnTracShipmentEntity, 0, null, null, null, null, "OnTrac", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OtherShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOther { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<OtherShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OtherShipmentEntityFactory))), ShipmentEntity.Relations.OtherShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.OtherShipmentEntity, 0, null, null, null, null, "Other", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PostalShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPostal { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<PostalShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PostalShipmentEntityFactory))), ShipmentEntity.Relations.PostalShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.PostalShipmentEntity, 0, null, null, null, null, "Postal", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UpsShipmentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUps { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<UpsShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UpsShipmentEntityFactory))), ShipmentEntity.Relations.UpsShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.UpsShipmentEntity, 0, null, null, null, null, "Ups", RelationType.OneToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrder { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), ShipmentEntity.Relations.OrderEntityUsingOrderID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.OrderEntity, 0, null, null, null, null, "Order", RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ShipmentCustomsItemEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCustomsItems { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<ShipmentCustomsItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ShipmentCustomsItemEntityFactory))), ShipmentEntity.Relations.ShipmentCustomsItemEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.ShipmentCustomsItemEntity, 0, null, null, null, null, "CustomsItems", RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ValidatedAddressEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathValidatedAddress { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<ValidatedAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ValidatedAddressEntityFactory))), ShipmentEntity.Relations.ValidatedAddressEntityUsingConsumerID, (int)RenvaTia.Data.Model.EntityType.ShipmentEntity, (int)RenvaTia.Data.Model.EntityType.ValidatedAddressEntity, 0, null, null, null, null, "ValidatedAddress", RelationType.OneToMany); } }

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ShipmentRelations Relations
		{
			get { return new RelationClasses.ShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShipmentEntityFactory));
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
			get { return (int)EntityType.ShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity Shipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)ShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)ShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The RowVersion property of the entity Shipment.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ShipmentFieldIndex.RowVersion, true); }
		}

		/// <summary>The OrderID property of the entity Shipment.</summary>
		public virtual long OrderID
		{
			get { return (long)GetValue((int)ShipmentFieldIndex.OrderID, true); } set { SetValue((int)ShipmentFieldIndex.OrderID, value); }
		}

		/// <summary>Gets/Sets the ShipmentType field as a ShipmentTypeCode</summary>
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentTypeCode
		{
			get { return (RenvaTia.Shipping.ShipmentTypeCode)ShipmentType; }
			set { ShipmentType = (int)value; }
		}

		/// <summary>The ShipmentType property of the entity Shipment.</summary>
		public virtual int ShipmentType
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipmentType, true); } set { SetValue((int)ShipmentFieldIndex.ShipmentType, value); }
		}

		/// <summary>The ContentWeight property of the entity Shipment.</summary>
		public virtual double ContentWeight
		{
			get { return (double)GetValue((int)ShipmentFieldIndex.ContentWeight, true); } set { SetValue((int)ShipmentFieldIndex.ContentWeight, value); }
		}

		/// <summary>The TotalWeight property of the entity Shipment.</summary>
		public virtual double TotalWeight
		{
			get { return (double)GetValue((int)ShipmentFieldIndex.TotalWeight, true); } set { SetValue((int)ShipmentFieldIndex.TotalWeight, value); }
		}

		/// <summary>The Processed property of the entity Shipment.</summary>
		public virtual bool Processed
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.Processed, true); } set { SetValue((int)ShipmentFieldIndex.Processed, value); }
		}

		/// <summary>The ProcessedDate property of the entity Shipment.</summary>
		public virtual System.Nullable<DateTime> ProcessedDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ShipmentFieldIndex.ProcessedDate, true); } set { SetValue((int)ShipmentFieldIndex.ProcessedDate, value); }
		}

		/// <summary>The ProcessedUserID property of the entity Shipment.</summary>
		public virtual System.Nullable<long> ProcessedUserID
		{
			get { return (System.Nullable<long>)GetValue((int)ShipmentFieldIndex.ProcessedUserID, true); } set { SetValue((int)ShipmentFieldIndex.ProcessedUserID, value); }
		}

		/// <summary>The ProcessedComputerID property of the entity Shipment.</summary>
		public virtual System.Nullable<long> ProcessedComputerID
		{
			get { return (System.Nullable<long>)GetValue((int)ShipmentFieldIndex.ProcessedComputerID, true); } set { SetValue((int)ShipmentFieldIndex.ProcessedComputerID, value); }
		}

		/// <summary>The ShipDate property of the entity Shipment.</summary>
		public virtual DateTime ShipDate
		{
			get { return (DateTime)GetValue((int)ShipmentFieldIndex.ShipDate, true); } set { SetValue((int)ShipmentFieldIndex.ShipDate, value); }
		}

		/// <summary>The ShipmentCost property of the entity Shipment.</summary>
		public virtual decimal ShipmentCost
		{
			get { return (decimal)GetValue((int)ShipmentFieldIndex.ShipmentCost, true); } set { SetValue((int)ShipmentFieldIndex.ShipmentCost, value); }
		}

		/// <summary>The Voided property of the entity Shipment.</summary>
		public virtual bool Voided
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.Voided, true); } set { SetValue((int)ShipmentFieldIndex.Voided, value); }
		}

		/// <summary>The VoidedDate property of the entity Shipment.</summary>
		public virtual System.Nullable<DateTime> VoidedDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ShipmentFieldIndex.VoidedDate, true); } set { SetValue((int)ShipmentFieldIndex.VoidedDate, value); }
		}

		/// <summary>The VoidedUserID property of the entity Shipment.</summary>
		public virtual System.Nullable<long> VoidedUserID
		{
			get { return (System.Nullable<long>)GetValue((int)ShipmentFieldIndex.VoidedUserID, true); } set { SetValue((int)ShipmentFieldIndex.VoidedUserID, value); }
		}

		/// <summary>The VoidedComputerID property of the entity Shipment.</summary>
		public virtual System.Nullable<long> VoidedComputerID
		{
			get { return (System.Nullable<long>)GetValue((int)ShipmentFieldIndex.VoidedComputerID, true); } set { SetValue((int)ShipmentFieldIndex.VoidedComputerID, value); }
		}

		/// <summary>The TrackingNumber property of the entity Shipment.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.TrackingNumber, true); } set { SetValue((int)ShipmentFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The CustomsGenerated property of the entity Shipment.</summary>
		public virtual bool CustomsGenerated
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.CustomsGenerated, true); } set { SetValue((int)ShipmentFieldIndex.CustomsGenerated, value); }
		}

		/// <summary>The CustomsValue property of the entity Shipment.</summary>
		public virtual decimal CustomsValue
		{
			get { return (decimal)GetValue((int)ShipmentFieldIndex.CustomsValue, true); } set { SetValue((int)ShipmentFieldIndex.CustomsValue, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity Shipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)ShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The ActualLabelFormat property of the entity Shipment.</summary>
		public virtual System.Nullable<int> ActualLabelFormat
		{
			get { return (System.Nullable<int>)GetValue((int)ShipmentFieldIndex.ActualLabelFormat, true); } set { SetValue((int)ShipmentFieldIndex.ActualLabelFormat, value); }
		}

		/// <summary>The ShipFirstName property of the entity Shipment.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipFirstName, true); } set { SetValue((int)ShipmentFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity Shipment.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipMiddleName, true); } set { SetValue((int)ShipmentFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity Shipment.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipLastName, true); } set { SetValue((int)ShipmentFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity Shipment.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipCompany, true); } set { SetValue((int)ShipmentFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity Shipment.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipStreet1, true); } set { SetValue((int)ShipmentFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity Shipment.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipStreet2, true); } set { SetValue((int)ShipmentFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity Shipment.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipStreet3, true); } set { SetValue((int)ShipmentFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity Shipment.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipCity, true); } set { SetValue((int)ShipmentFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity Shipment.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipStateProvCode, true); } set { SetValue((int)ShipmentFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity Shipment.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipPostalCode, true); } set { SetValue((int)ShipmentFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity Shipment.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipCountryCode, true); } set { SetValue((int)ShipmentFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity Shipment.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipPhone, true); } set { SetValue((int)ShipmentFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipEmail property of the entity Shipment.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipEmail, true); } set { SetValue((int)ShipmentFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipAddressValidationSuggestionCount property of the entity Shipment.</summary>
		public virtual int ShipAddressValidationSuggestionCount
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipAddressValidationSuggestionCount, true); } set { SetValue((int)ShipmentFieldIndex.ShipAddressValidationSuggestionCount, value); }
		}

		/// <summary>The ShipAddressValidationStatus property of the entity Shipment.</summary>
		public virtual int ShipAddressValidationStatus
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipAddressValidationStatus, true); } set { SetValue((int)ShipmentFieldIndex.ShipAddressValidationStatus, value); }
		}

		/// <summary>The ShipAddressValidationError property of the entity Shipment.</summary>
		public virtual string ShipAddressValidationError
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipAddressValidationError, true); } set { SetValue((int)ShipmentFieldIndex.ShipAddressValidationError, value); }
		}

		/// <summary>The ShipResidentialStatus property of the entity Shipment.</summary>
		public virtual int ShipResidentialStatus
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipResidentialStatus, true); } set { SetValue((int)ShipmentFieldIndex.ShipResidentialStatus, value); }
		}

		/// <summary>The ShipPOBox property of the entity Shipment.</summary>
		public virtual int ShipPOBox
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipPOBox, true); } set { SetValue((int)ShipmentFieldIndex.ShipPOBox, value); }
		}

		/// <summary>The ShipUSTerritory property of the entity Shipment.</summary>
		public virtual int ShipUSTerritory
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipUSTerritory, true); } set { SetValue((int)ShipmentFieldIndex.ShipUSTerritory, value); }
		}

		/// <summary>The ShipMilitaryAddress property of the entity Shipment.</summary>
		public virtual int ShipMilitaryAddress
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipMilitaryAddress, true); } set { SetValue((int)ShipmentFieldIndex.ShipMilitaryAddress, value); }
		}

		/// <summary>The ResidentialDetermination property of the entity Shipment.</summary>
		public virtual int ResidentialDetermination
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ResidentialDetermination, true); } set { SetValue((int)ShipmentFieldIndex.ResidentialDetermination, value); }
		}

		/// <summary>The ResidentialResult property of the entity Shipment.</summary>
		public virtual bool ResidentialResult
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.ResidentialResult, true); } set { SetValue((int)ShipmentFieldIndex.ResidentialResult, value); }
		}

		/// <summary>The OriginOriginID property of the entity Shipment.</summary>
		public virtual long OriginOriginID
		{
			get { return (long)GetValue((int)ShipmentFieldIndex.OriginOriginID, true); } set { SetValue((int)ShipmentFieldIndex.OriginOriginID, value); }
		}

		/// <summary>The OriginFirstName property of the entity Shipment.</summary>
		public virtual string OriginFirstName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginFirstName, true); } set { SetValue((int)ShipmentFieldIndex.OriginFirstName, value); }
		}

		/// <summary>The OriginMiddleName property of the entity Shipment.</summary>
		public virtual string OriginMiddleName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginMiddleName, true); } set { SetValue((int)ShipmentFieldIndex.OriginMiddleName, value); }
		}

		/// <summary>The OriginLastName property of the entity Shipment.</summary>
		public virtual string OriginLastName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginLastName, true); } set { SetValue((int)ShipmentFieldIndex.OriginLastName, value); }
		}

		/// <summary>The OriginCompany property of the entity Shipment.</summary>
		public virtual string OriginCompany
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginCompany, true); } set { SetValue((int)ShipmentFieldIndex.OriginCompany, value); }
		}

		/// <summary>The OriginStreet1 property of the entity Shipment.</summary>
		public virtual string OriginStreet1
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginStreet1, true); } set { SetValue((int)ShipmentFieldIndex.OriginStreet1, value); }
		}

		/// <summary>The OriginStreet2 property of the entity Shipment.</summary>
		public virtual string OriginStreet2
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginStreet2, true); } set { SetValue((int)ShipmentFieldIndex.OriginStreet2, value); }
		}

		/// <summary>The OriginStreet3 property of the entity Shipment.</summary>
		public virtual string OriginStreet3
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginStreet3, true); } set { SetValue((int)ShipmentFieldIndex.OriginStreet3, value); }
		}

		/// <summary>The OriginCity property of the entity Shipment.</summary>
		public virtual string OriginCity
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginCity, true); } set { SetValue((int)ShipmentFieldIndex.OriginCity, value); }
		}

		/// <summary>The OriginStateProvCode property of the entity Shipment.</summary>
		public virtual string OriginStateProvCode
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginStateProvCode, true); } set { SetValue((int)ShipmentFieldIndex.OriginStateProvCode, value); }
		}

		/// <summary>The OriginPostalCode property of the entity Shipment.</summary>
		public virtual string OriginPostalCode
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginPostalCode, true); } set { SetValue((int)ShipmentFieldIndex.OriginPostalCode, value); }
		}

		/// <summary>The OriginCountryCode property of the entity Shipment.</summary>
		public virtual string OriginCountryCode
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginCountryCode, true); } set { SetValue((int)ShipmentFieldIndex.OriginCountryCode, value); }
		}

		/// <summary>The OriginPhone property of the entity Shipment.</summary>
		public virtual string OriginPhone
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginPhone, true); } set { SetValue((int)ShipmentFieldIndex.OriginPhone, value); }
		}

		/// <summary>The OriginFax property of the entity Shipment.</summary>
		public virtual string OriginFax
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginFax, true); } set { SetValue((int)ShipmentFieldIndex.OriginFax, value); }
		}

		/// <summary>The OriginEmail property of the entity Shipment.</summary>
		public virtual string OriginEmail
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginEmail, true); } set { SetValue((int)ShipmentFieldIndex.OriginEmail, value); }
		}

		/// <summary>The OriginWebsite property of the entity Shipment.</summary>
		public virtual string OriginWebsite
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginWebsite, true); } set { SetValue((int)ShipmentFieldIndex.OriginWebsite, value); }
		}

		/// <summary>The ReturnShipment property of the entity Shipment.</summary>
		public virtual bool ReturnShipment
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.ReturnShipment, true); } set { SetValue((int)ShipmentFieldIndex.ReturnShipment, value); }
		}

		/// <summary>The Insurance property of the entity Shipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.Insurance, true); } set { SetValue((int)ShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The InsuranceProvider property of the entity Shipment.</summary>
		public virtual int InsuranceProvider
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.InsuranceProvider, true); } set { SetValue((int)ShipmentFieldIndex.InsuranceProvider, value); }
		}

		/// <summary>The ShipNameParseStatus property of the entity Shipment.</summary>
		public virtual int ShipNameParseStatus
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipNameParseStatus, true); } set { SetValue((int)ShipmentFieldIndex.ShipNameParseStatus, value); }
		}

		/// <summary>The ShipUnparsedName property of the entity Shipment.</summary>
		public virtual string ShipUnparsedName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipUnparsedName, true); } set { SetValue((int)ShipmentFieldIndex.ShipUnparsedName, value); }
		}

		/// <summary>The OriginNameParseStatus property of the entity Shipment.</summary>
		public virtual int OriginNameParseStatus
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.OriginNameParseStatus, true); } set { SetValue((int)ShipmentFieldIndex.OriginNameParseStatus, value); }
		}

		/// <summary>The OriginUnparsedName property of the entity Shipment.</summary>
		public virtual string OriginUnparsedName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginUnparsedName, true); } set { SetValue((int)ShipmentFieldIndex.OriginUnparsedName, value); }
		}

		/// <summary>The BestRateEvents property of the entity Shipment.</summary>
		public virtual byte BestRateEvents
		{
			get { return (byte)GetValue((int)ShipmentFieldIndex.BestRateEvents, true); } set { SetValue((int)ShipmentFieldIndex.BestRateEvents, value); }
		}

		/// <summary>The ShipSenseStatus property of the entity Shipment.</summary>
		public virtual int ShipSenseStatus
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.ShipSenseStatus, true); } set { SetValue((int)ShipmentFieldIndex.ShipSenseStatus, value); }
		}

		/// <summary>The ShipSenseChangeSets property of the entity Shipment.</summary>
		public virtual string ShipSenseChangeSets
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipSenseChangeSets, true); } set { SetValue((int)ShipmentFieldIndex.ShipSenseChangeSets, value); }
		}

		/// <summary>The ShipSenseEntry property of the entity Shipment.</summary>
		public virtual byte[] ShipSenseEntry
		{
			get { return (byte[])GetValue((int)ShipmentFieldIndex.ShipSenseEntry, true); } set { SetValue((int)ShipmentFieldIndex.ShipSenseEntry, value); }
		}

		/// <summary>The OnlineShipmentID property of the entity Shipment.</summary>
		public virtual string OnlineShipmentID
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OnlineShipmentID, true); } set { SetValue((int)ShipmentFieldIndex.OnlineShipmentID, value); }
		}

		/// <summary>The BilledType property of the entity Shipment.</summary>
		public virtual int BilledType
		{
			get { return (int)GetValue((int)ShipmentFieldIndex.BilledType, true); } set { SetValue((int)ShipmentFieldIndex.BilledType, value); }
		}

		/// <summary>The BilledWeight property of the entity Shipment.</summary>
		public virtual double BilledWeight
		{
			get { return (double)GetValue((int)ShipmentFieldIndex.BilledWeight, true); } set { SetValue((int)ShipmentFieldIndex.BilledWeight, value); }
		}

		/// <summary>The ProcessedWithUiMode property of the entity Shipment.</summary>
		public virtual System.Nullable<RenvaTia.Settings.UIMode> ProcessedWithUiMode
		{
			get { return (System.Nullable<RenvaTia.Settings.UIMode>)GetValue((int)ShipmentFieldIndex.ProcessedWithUiMode, true); } set { SetValue((int)ShipmentFieldIndex.ProcessedWithUiMode, value); }
		}

		/// <summary>The IncludeReturn property of the entity Shipment.</summary>
		public virtual bool IncludeReturn
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.IncludeReturn, true); } set { SetValue((int)ShipmentFieldIndex.IncludeReturn, value); }
		}

		/// <summary>The ApplyReturnProfile property of the entity Shipment.</summary>
		public virtual bool ApplyReturnProfile
		{
			get { return (bool)GetValue((int)ShipmentFieldIndex.ApplyReturnProfile, true); } set { SetValue((int)ShipmentFieldIndex.ApplyReturnProfile, value); }
		}

		/// <summary>The ReturnProfileID property of the entity Shipment.</summary>
		public virtual long ReturnProfileID
		{
			get { return (long)GetValue((int)ShipmentFieldIndex.ReturnProfileID, true); } set { SetValue((int)ShipmentFieldIndex.ReturnProfileID, value); }
		}

		/// <summary>The LoggedShippedToHub property of the entity Shipment.</summary>
		public virtual System.Nullable<bool> LoggedShippedToHub
		{
			get { return (System.Nullable<bool>)GetValue((int)ShipmentFieldIndex.LoggedShippedToHub, true); } set { SetValue((int)ShipmentFieldIndex.LoggedShippedToHub, value); }
		}

		/// <summary>The LoggedVoidToHub property of the entity Shipment.</summary>
		public virtual System.Nullable<bool> LoggedVoidToHub
		{
			get { return (System.Nullable<bool>)GetValue((int)ShipmentFieldIndex.LoggedVoidToHub, true); } set { SetValue((int)ShipmentFieldIndex.LoggedVoidToHub, value); }
		}

		/// <summary>The CarrierAccount property of the entity Shipment.</summary>
		public virtual string CarrierAccount
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.CarrierAccount, true); } set { SetValue((int)ShipmentFieldIndex.CarrierAccount, value); }
		}

		/// <summary>The TrackingHubTimestamp property of the entity Shipment.</summary>
		public virtual System.Nullable<DateTime> TrackingHubTimestamp
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ShipmentFieldIndex.TrackingHubTimestamp, true); } set { SetValue((int)ShipmentFieldIndex.TrackingHubTimestamp, value); }
		}

		/// <summary>The TrackingStatus property of the entity Shipment.</summary>
		public virtual Selteza.Shared.Enums.TrackingStatus TrackingStatus
		{
			get { return (Selteza.Shared.Enums.TrackingStatus)GetValue((int)ShipmentFieldIndex.TrackingStatus, true); } set { SetValue((int)ShipmentFieldIndex.TrackingStatus, value); }
		}

		/// <summary>The EstimatedDeliveryDate property of the entity Shipment.</summary>
		public virtual System.Nullable<DateTime> EstimatedDeliveryDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ShipmentFieldIndex.EstimatedDeliveryDate, true); } set { SetValue((int)ShipmentFieldIndex.EstimatedDeliveryDate, value); }
		}

		/// <summary>The ActualDeliveryDate property of the entity Shipment.</summary>
		public virtual System.Nullable<DateTime> ActualDeliveryDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ShipmentFieldIndex.ActualDeliveryDate, true); } set { SetValue((int)ShipmentFieldIndex.ActualDeliveryDate, value); }
		}

		/// <summary>The MovementIndicator property of the entity Shipment.</summary>
		public virtual string MovementIndicator
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.MovementIndicator, true); } set { SetValue((int)ShipmentFieldIndex.MovementIndicator, value); }
		}

		/// <summary>The BillNumber property of the entity Shipment.</summary>
		public virtual string BillNumber
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.BillNumber, true); } set { SetValue((int)ShipmentFieldIndex.BillNumber, value); }
		}

		/// <summary>The ProcessedUser property of the entity Shipment.</summary>
		public virtual string ProcessedUser
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ProcessedUser, true); } set { SetValue((int)ShipmentFieldIndex.ProcessedUser, value); }
		}

		/// <summary>The ProcessedComputerName property of the entity Shipment.</summary>
		public virtual string ProcessedComputerName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ProcessedComputerName, true); } set { SetValue((int)ShipmentFieldIndex.ProcessedComputerName, value); }
		}

		/// <summary>The ShipmentService property of the entity Shipment.</summary>
		public virtual string ShipmentService
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipmentService, true); } set { SetValue((int)ShipmentFieldIndex.ShipmentService, value); }
		}

		/// <summary>The PackagingType property of the entity Shipment.</summary>
		public virtual string PackagingType
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.PackagingType, true); } set { SetValue((int)ShipmentFieldIndex.PackagingType, value); }
		}

		/// <summary>The ShipmentNotes property of the entity Shipment.</summary>
		public virtual string ShipmentNotes
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.ShipmentNotes, true); } set { SetValue((int)ShipmentFieldIndex.ShipmentNotes, value); }
		}

		/// <summary>The OriginName property of the entity Shipment.</summary>
		public virtual string OriginName
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginName, true); } set { SetValue((int)ShipmentFieldIndex.OriginName, value); }
		}

		/// <summary>The CustomsOptions property of the entity Shipment.</summary>
		public virtual string CustomsOptions
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.CustomsOptions, true); } set { SetValue((int)ShipmentFieldIndex.CustomsOptions, value); }
		}

		/// <summary>The CustomerID property of the entity Shipment.</summary>
		public virtual string CustomerID
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.CustomerID, true); } set { SetValue((int)ShipmentFieldIndex.CustomerID, value); }
		}

		/// <summary>The CarrierReference property of the entity Shipment.</summary>
		public virtual string CarrierReference
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.CarrierReference, true); } set { SetValue((int)ShipmentFieldIndex.CarrierReference, value); }
		}

		/// <summary>The OrderId property of the entity Shipment.</summary>
		public virtual string OrderId
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OrderId, true); } set { SetValue((int)ShipmentFieldIndex.OrderId, value); }
		}

		/// <summary>The OriginAddressID property of the entity Shipment.</summary>
		public virtual string OriginAddressID
		{
			get { return (string)GetValue((int)ShipmentFieldIndex.OriginAddressID, true); } set { SetValue((int)ShipmentFieldIndex.OriginAddressID, value); }
		}


		/// <summary>Whether the CustomsItems have been loaded.</summary>
		public bool CustomsItemsLoaded { get; set; }

		/// <summary>Whether the entity was deleted from the database it was loaded from.</summary>
		public bool DeletedFromDatabase { get; set; }

		/// <summary>The Origin address fields of this entity.</summary>
		public Selteza.Shared.Business.AddressEntity OriginPerson => new Selteza.Shared.Business.AddressEntity(this, "Origin");

		/// <summary>The Ship address fields of this entity.</summary>
		public Selteza.Shared.Business.AddressEntity ShipPerson => new Selteza.Shared.Business.AddressEntity(this, "Ship");

		/// <summary>The status of the shipment, from its Voided and Processed flags.</summary>
		public RenvaTia.Data.Model.Custom.EntityClasses.ShipmentStatus Status =>
			Voided ? RenvaTia.Data.Model.Custom.EntityClasses.ShipmentStatus.Voided :
			Processed ? RenvaTia.Data.Model.Custom.EntityClasses.ShipmentStatus.Processed : RenvaTia.Data.Model.Custom.EntityClasses.ShipmentStatus.NotProcessed;

		/// <summary>The carrier entities of this shipment (one to one over ShipmentID), saved after the shipment with its key.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			foreach (IEntity2 carrier in new IEntity2[] { AmazonSFP, AmazonSWA, Asendia, BestRate, DhlEcommerce, DhlExpress, FedEx, IParcel, OnTrac, Other, Postal, Ups })
			{
				if (carrier == null) continue;
				if (carrier.Fields["ShipmentID"] != null && !Equals(carrier.Fields["ShipmentID"].CurrentValue, ShipmentID)) carrier.SetNewFieldValue("ShipmentID", ShipmentID);
				toReturn.Add(carrier);
			}
			return toReturn;
		}

		/// <summary>The related entity of type 'AmazonSFPShipmentEntity'.</summary>
		public virtual AmazonSFPShipmentEntity AmazonSFP { get; set; }
		EntityInterfaces.IAmazonSFPShipmentEntity EntityInterfaces.IShipmentEntity.AmazonSFP => AmazonSFP;

		/// <summary>The related entity of type 'AmazonSWAShipmentEntity'.</summary>
		public virtual AmazonSWAShipmentEntity AmazonSWA { get; set; }
		EntityInterfaces.IAmazonSWAShipmentEntity EntityInterfaces.IShipmentEntity.AmazonSWA => AmazonSWA;

		/// <summary>The related entity of type 'AsendiaShipmentEntity'.</summary>
		public virtual AsendiaShipmentEntity Asendia { get; set; }
		EntityInterfaces.IAsendiaShipmentEntity EntityInterfaces.IShipmentEntity.Asendia => Asendia;

		/// <summary>The related entity of type 'BestRateShipmentEntity'.</summary>
		public virtual BestRateShipmentEntity BestRate { get; set; }
		EntityInterfaces.IBestRateShipmentEntity EntityInterfaces.IShipmentEntity.BestRate => BestRate;

		/// <summary>The related entity of type 'DhlEcommerceShipmentEntity'.</summary>
		public virtual DhlEcommerceShipmentEntity DhlEcommerce { get; set; }
		EntityInterfaces.IDhlEcommerceShipmentEntity EntityInterfaces.IShipmentEntity.DhlEcommerce => DhlEcommerce;

		/// <summary>The related entity of type 'DhlExpressShipmentEntity'.</summary>
		public virtual DhlExpressShipmentEntity DhlExpress { get; set; }
		EntityInterfaces.IDhlExpressShipmentEntity EntityInterfaces.IShipmentEntity.DhlExpress => DhlExpress;

		/// <summary>The related entity of type 'FedExShipmentEntity'.</summary>
		public virtual FedExShipmentEntity FedEx { get; set; }
		EntityInterfaces.IFedExShipmentEntity EntityInterfaces.IShipmentEntity.FedEx => FedEx;

		/// <summary>The related entity of type 'InsurancePolicyEntity'.</summary>
		public virtual InsurancePolicyEntity InsurancePolicy { get; set; }
		EntityInterfaces.IInsurancePolicyEntity EntityInterfaces.IShipmentEntity.InsurancePolicy => InsurancePolicy;

		/// <summary>The related entity of type 'IParcelShipmentEntity'.</summary>
		public virtual IParcelShipmentEntity IParcel { get; set; }
		EntityInterfaces.IIParcelShipmentEntity EntityInterfaces.IShipmentEntity.IParcel => IParcel;

		/// <summary>The related entity of type 'OnTracShipmentEntity'.</summary>
		public virtual OnTracShipmentEntity OnTrac { get; set; }
		EntityInterfaces.IOnTracShipmentEntity EntityInterfaces.IShipmentEntity.OnTrac => OnTrac;

		/// <summary>The related entity of type 'OtherShipmentEntity'.</summary>
		public virtual OtherShipmentEntity Other { get; set; }
		EntityInterfaces.IOtherShipmentEntity EntityInterfaces.IShipmentEntity.Other => Other;

		/// <summary>The related entity of type 'PostalShipmentEntity'.</summary>
		public virtual PostalShipmentEntity Postal { get; set; }
		EntityInterfaces.IPostalShipmentEntity EntityInterfaces.IShipmentEntity.Postal => Postal;

		/// <summary>The related entity of type 'UpsShipmentEntity'.</summary>
		public virtual UpsShipmentEntity Ups { get; set; }
		EntityInterfaces.IUpsShipmentEntity EntityInterfaces.IShipmentEntity.Ups => Ups;

		/// <summary>The related entity of type 'OrderEntity'.</summary>
		public virtual OrderEntity Order { get; set; }
		EntityInterfaces.IOrderEntity EntityInterfaces.IShipmentEntity.Order => Order;

		/// <summary>The related entities of type 'ShipmentCustomsItemEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ShipmentCustomsItemEntity> CustomsItems { get; } = new HelperClasses.EntityCollection<ShipmentCustomsItemEntity>();
		IEnumerable<EntityInterfaces.IShipmentCustomsItemEntity> EntityInterfaces.IShipmentEntity.CustomsItems => CustomsItems;

		/// <summary>The related entities of type 'ShipmentReturnItemEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ShipmentReturnItemEntity> ReturnItems { get; } = new HelperClasses.EntityCollection<ShipmentReturnItemEntity>();
		IEnumerable<EntityInterfaces.IShipmentReturnItemEntity> EntityInterfaces.IShipmentEntity.ReturnItems => ReturnItems;

		/// <summary>The related entities of type 'ValidatedAddressEntity'.</summary>
		public virtual HelperClasses.EntityCollection<ValidatedAddressEntity> ValidatedAddress { get; } = new HelperClasses.EntityCollection<ValidatedAddressEntity>();
		IEnumerable<EntityInterfaces.IValidatedAddressEntity> EntityInterfaces.IShipmentEntity.ValidatedAddress => ValidatedAddress;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyShipmentEntity(this, objectMap);
		}
	}
}
