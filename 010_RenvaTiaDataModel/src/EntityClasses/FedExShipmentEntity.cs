using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FedExShipment'.</summary>
	[Serializable]
	public partial class FedExShipmentEntity : CommonEntityBase, EntityInterfaces.IFedExShipmentEntity
	{
		public FedExShipmentEntity() : base("FedExShipmentEntity") { InitClassEmpty(null, null); }
		public FedExShipmentEntity(IEntityFields2 fields) : base("FedExShipmentEntity") { InitClassEmpty(null, fields); }
		public FedExShipmentEntity(IValidator validator) : base("FedExShipmentEntity") { InitClassEmpty(validator, null); }
		public FedExShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public FedExShipmentEntity(long shipmentID, IValidator validator) : base("FedExShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected FedExShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.FedExShipmentRelations Relations
		{
			get { return new RelationClasses.FedExShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FedExShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FedExShipmentEntityFactory));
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
			get { return (int)EntityType.FedExShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity FedExShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)FedExShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)FedExShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The FedExAccountID property of the entity FedExShipment.</summary>
		public virtual long FedExAccountID
		{
			get { return (long)GetValue((int)FedExShipmentFieldIndex.FedExAccountID, true); } set { SetValue((int)FedExShipmentFieldIndex.FedExAccountID, value); }
		}

		/// <summary>The MasterFormID property of the entity FedExShipment.</summary>
		public virtual string MasterFormID
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.MasterFormID, true); } set { SetValue((int)FedExShipmentFieldIndex.MasterFormID, value); }
		}

		/// <summary>The Service property of the entity FedExShipment.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.Service, true); } set { SetValue((int)FedExShipmentFieldIndex.Service, value); }
		}

		/// <summary>The Signature property of the entity FedExShipment.</summary>
		public virtual int Signature
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.Signature, true); } set { SetValue((int)FedExShipmentFieldIndex.Signature, value); }
		}

		/// <summary>The PackagingType property of the entity FedExShipment.</summary>
		public virtual int PackagingType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.PackagingType, true); } set { SetValue((int)FedExShipmentFieldIndex.PackagingType, value); }
		}

		/// <summary>The NonStandardContainer property of the entity FedExShipment.</summary>
		public virtual bool NonStandardContainer
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.NonStandardContainer, true); } set { SetValue((int)FedExShipmentFieldIndex.NonStandardContainer, value); }
		}

		/// <summary>The ReferenceCustomer property of the entity FedExShipment.</summary>
		public virtual string ReferenceCustomer
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ReferenceCustomer, true); } set { SetValue((int)FedExShipmentFieldIndex.ReferenceCustomer, value); }
		}

		/// <summary>The ReferenceInvoice property of the entity FedExShipment.</summary>
		public virtual string ReferenceInvoice
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ReferenceInvoice, true); } set { SetValue((int)FedExShipmentFieldIndex.ReferenceInvoice, value); }
		}

		/// <summary>The ReferencePO property of the entity FedExShipment.</summary>
		public virtual string ReferencePO
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ReferencePO, true); } set { SetValue((int)FedExShipmentFieldIndex.ReferencePO, value); }
		}

		/// <summary>The ReferenceShipmentIntegrity property of the entity FedExShipment.</summary>
		public virtual string ReferenceShipmentIntegrity
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ReferenceShipmentIntegrity, true); } set { SetValue((int)FedExShipmentFieldIndex.ReferenceShipmentIntegrity, value); }
		}

		/// <summary>The PayorTransportType property of the entity FedExShipment.</summary>
		public virtual int PayorTransportType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.PayorTransportType, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorTransportType, value); }
		}

		/// <summary>The PayorTransportName property of the entity FedExShipment.</summary>
		public virtual string PayorTransportName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.PayorTransportName, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorTransportName, value); }
		}

		/// <summary>The PayorTransportAccount property of the entity FedExShipment.</summary>
		public virtual string PayorTransportAccount
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.PayorTransportAccount, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorTransportAccount, value); }
		}

		/// <summary>The PayorDutiesType property of the entity FedExShipment.</summary>
		public virtual int PayorDutiesType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.PayorDutiesType, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorDutiesType, value); }
		}

		/// <summary>The PayorDutiesAccount property of the entity FedExShipment.</summary>
		public virtual string PayorDutiesAccount
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.PayorDutiesAccount, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorDutiesAccount, value); }
		}

		/// <summary>The PayorDutiesName property of the entity FedExShipment.</summary>
		public virtual string PayorDutiesName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.PayorDutiesName, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorDutiesName, value); }
		}

		/// <summary>The PayorDutiesCountryCode property of the entity FedExShipment.</summary>
		public virtual string PayorDutiesCountryCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.PayorDutiesCountryCode, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorDutiesCountryCode, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity FedExShipment.</summary>
		public virtual bool SaturdayDelivery
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.SaturdayDelivery, true); } set { SetValue((int)FedExShipmentFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The HomeDeliveryType property of the entity FedExShipment.</summary>
		public virtual int HomeDeliveryType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.HomeDeliveryType, true); } set { SetValue((int)FedExShipmentFieldIndex.HomeDeliveryType, value); }
		}

		/// <summary>The HomeDeliveryInstructions property of the entity FedExShipment.</summary>
		public virtual string HomeDeliveryInstructions
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HomeDeliveryInstructions, true); } set { SetValue((int)FedExShipmentFieldIndex.HomeDeliveryInstructions, value); }
		}

		/// <summary>The HomeDeliveryDate property of the entity FedExShipment.</summary>
		public virtual DateTime HomeDeliveryDate
		{
			get { return (DateTime)GetValue((int)FedExShipmentFieldIndex.HomeDeliveryDate, true); } set { SetValue((int)FedExShipmentFieldIndex.HomeDeliveryDate, value); }
		}

		/// <summary>The HomeDeliveryPhone property of the entity FedExShipment.</summary>
		public virtual string HomeDeliveryPhone
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HomeDeliveryPhone, true); } set { SetValue((int)FedExShipmentFieldIndex.HomeDeliveryPhone, value); }
		}

		/// <summary>The FreightInsidePickup property of the entity FedExShipment.</summary>
		public virtual bool FreightInsidePickup
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.FreightInsidePickup, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightInsidePickup, value); }
		}

		/// <summary>The FreightInsideDelivery property of the entity FedExShipment.</summary>
		public virtual bool FreightInsideDelivery
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.FreightInsideDelivery, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightInsideDelivery, value); }
		}

		/// <summary>The FreightBookingNumber property of the entity FedExShipment.</summary>
		public virtual string FreightBookingNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.FreightBookingNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightBookingNumber, value); }
		}

		/// <summary>The FreightLoadAndCount property of the entity FedExShipment.</summary>
		public virtual int FreightLoadAndCount
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.FreightLoadAndCount, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightLoadAndCount, value); }
		}

		/// <summary>The EmailNotifyBroker property of the entity FedExShipment.</summary>
		public virtual int EmailNotifyBroker
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.EmailNotifyBroker, true); } set { SetValue((int)FedExShipmentFieldIndex.EmailNotifyBroker, value); }
		}

		/// <summary>The EmailNotifySender property of the entity FedExShipment.</summary>
		public virtual int EmailNotifySender
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.EmailNotifySender, true); } set { SetValue((int)FedExShipmentFieldIndex.EmailNotifySender, value); }
		}

		/// <summary>The EmailNotifyRecipient property of the entity FedExShipment.</summary>
		public virtual int EmailNotifyRecipient
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.EmailNotifyRecipient, true); } set { SetValue((int)FedExShipmentFieldIndex.EmailNotifyRecipient, value); }
		}

		/// <summary>The EmailNotifyOther property of the entity FedExShipment.</summary>
		public virtual int EmailNotifyOther
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.EmailNotifyOther, true); } set { SetValue((int)FedExShipmentFieldIndex.EmailNotifyOther, value); }
		}

		/// <summary>The EmailNotifyOtherAddress property of the entity FedExShipment.</summary>
		public virtual string EmailNotifyOtherAddress
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.EmailNotifyOtherAddress, true); } set { SetValue((int)FedExShipmentFieldIndex.EmailNotifyOtherAddress, value); }
		}

		/// <summary>The EmailNotifyMessage property of the entity FedExShipment.</summary>
		public virtual string EmailNotifyMessage
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.EmailNotifyMessage, true); } set { SetValue((int)FedExShipmentFieldIndex.EmailNotifyMessage, value); }
		}

		/// <summary>The CodEnabled property of the entity FedExShipment.</summary>
		public virtual bool CodEnabled
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.CodEnabled, true); } set { SetValue((int)FedExShipmentFieldIndex.CodEnabled, value); }
		}

		/// <summary>The CodAmount property of the entity FedExShipment.</summary>
		public virtual decimal CodAmount
		{
			get { return (decimal)GetValue((int)FedExShipmentFieldIndex.CodAmount, true); } set { SetValue((int)FedExShipmentFieldIndex.CodAmount, value); }
		}

		/// <summary>The CodPaymentType property of the entity FedExShipment.</summary>
		public virtual int CodPaymentType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CodPaymentType, true); } set { SetValue((int)FedExShipmentFieldIndex.CodPaymentType, value); }
		}

		/// <summary>The CodAddFreight property of the entity FedExShipment.</summary>
		public virtual bool CodAddFreight
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.CodAddFreight, true); } set { SetValue((int)FedExShipmentFieldIndex.CodAddFreight, value); }
		}

		/// <summary>The CodOriginID property of the entity FedExShipment.</summary>
		public virtual long CodOriginID
		{
			get { return (long)GetValue((int)FedExShipmentFieldIndex.CodOriginID, true); } set { SetValue((int)FedExShipmentFieldIndex.CodOriginID, value); }
		}

		/// <summary>The CodFirstName property of the entity FedExShipment.</summary>
		public virtual string CodFirstName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodFirstName, true); } set { SetValue((int)FedExShipmentFieldIndex.CodFirstName, value); }
		}

		/// <summary>The CodLastName property of the entity FedExShipment.</summary>
		public virtual string CodLastName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodLastName, true); } set { SetValue((int)FedExShipmentFieldIndex.CodLastName, value); }
		}

		/// <summary>The CodCompany property of the entity FedExShipment.</summary>
		public virtual string CodCompany
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodCompany, true); } set { SetValue((int)FedExShipmentFieldIndex.CodCompany, value); }
		}

		/// <summary>The CodStreet1 property of the entity FedExShipment.</summary>
		public virtual string CodStreet1
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodStreet1, true); } set { SetValue((int)FedExShipmentFieldIndex.CodStreet1, value); }
		}

		/// <summary>The CodStreet2 property of the entity FedExShipment.</summary>
		public virtual string CodStreet2
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodStreet2, true); } set { SetValue((int)FedExShipmentFieldIndex.CodStreet2, value); }
		}

		/// <summary>The CodStreet3 property of the entity FedExShipment.</summary>
		public virtual string CodStreet3
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodStreet3, true); } set { SetValue((int)FedExShipmentFieldIndex.CodStreet3, value); }
		}

		/// <summary>The CodCity property of the entity FedExShipment.</summary>
		public virtual string CodCity
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodCity, true); } set { SetValue((int)FedExShipmentFieldIndex.CodCity, value); }
		}

		/// <summary>The CodStateProvCode property of the entity FedExShipment.</summary>
		public virtual string CodStateProvCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodStateProvCode, true); } set { SetValue((int)FedExShipmentFieldIndex.CodStateProvCode, value); }
		}

		/// <summary>The CodPostalCode property of the entity FedExShipment.</summary>
		public virtual string CodPostalCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodPostalCode, true); } set { SetValue((int)FedExShipmentFieldIndex.CodPostalCode, value); }
		}

		/// <summary>The CodCountryCode property of the entity FedExShipment.</summary>
		public virtual string CodCountryCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodCountryCode, true); } set { SetValue((int)FedExShipmentFieldIndex.CodCountryCode, value); }
		}

		/// <summary>The CodPhone property of the entity FedExShipment.</summary>
		public virtual string CodPhone
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodPhone, true); } set { SetValue((int)FedExShipmentFieldIndex.CodPhone, value); }
		}

		/// <summary>The CodTrackingNumber property of the entity FedExShipment.</summary>
		public virtual string CodTrackingNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodTrackingNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.CodTrackingNumber, value); }
		}

		/// <summary>The CodTrackingFormID property of the entity FedExShipment.</summary>
		public virtual string CodTrackingFormID
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodTrackingFormID, true); } set { SetValue((int)FedExShipmentFieldIndex.CodTrackingFormID, value); }
		}

		/// <summary>The CodTIN property of the entity FedExShipment.</summary>
		public virtual string CodTIN
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodTIN, true); } set { SetValue((int)FedExShipmentFieldIndex.CodTIN, value); }
		}

		/// <summary>The CodChargeBasis property of the entity FedExShipment.</summary>
		public virtual int CodChargeBasis
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CodChargeBasis, true); } set { SetValue((int)FedExShipmentFieldIndex.CodChargeBasis, value); }
		}

		/// <summary>The CodAccountNumber property of the entity FedExShipment.</summary>
		public virtual string CodAccountNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CodAccountNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.CodAccountNumber, value); }
		}

		/// <summary>The BrokerEnabled property of the entity FedExShipment.</summary>
		public virtual bool BrokerEnabled
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.BrokerEnabled, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerEnabled, value); }
		}

		/// <summary>The BrokerAccount property of the entity FedExShipment.</summary>
		public virtual string BrokerAccount
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerAccount, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerAccount, value); }
		}

		/// <summary>The BrokerFirstName property of the entity FedExShipment.</summary>
		public virtual string BrokerFirstName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerFirstName, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerFirstName, value); }
		}

		/// <summary>The BrokerLastName property of the entity FedExShipment.</summary>
		public virtual string BrokerLastName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerLastName, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerLastName, value); }
		}

		/// <summary>The BrokerCompany property of the entity FedExShipment.</summary>
		public virtual string BrokerCompany
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerCompany, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerCompany, value); }
		}

		/// <summary>The BrokerStreet1 property of the entity FedExShipment.</summary>
		public virtual string BrokerStreet1
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerStreet1, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerStreet1, value); }
		}

		/// <summary>The BrokerStreet2 property of the entity FedExShipment.</summary>
		public virtual string BrokerStreet2
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerStreet2, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerStreet2, value); }
		}

		/// <summary>The BrokerStreet3 property of the entity FedExShipment.</summary>
		public virtual string BrokerStreet3
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerStreet3, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerStreet3, value); }
		}

		/// <summary>The BrokerCity property of the entity FedExShipment.</summary>
		public virtual string BrokerCity
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerCity, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerCity, value); }
		}

		/// <summary>The BrokerStateProvCode property of the entity FedExShipment.</summary>
		public virtual string BrokerStateProvCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerStateProvCode, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerStateProvCode, value); }
		}

		/// <summary>The BrokerPostalCode property of the entity FedExShipment.</summary>
		public virtual string BrokerPostalCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerPostalCode, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerPostalCode, value); }
		}

		/// <summary>The BrokerCountryCode property of the entity FedExShipment.</summary>
		public virtual string BrokerCountryCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerCountryCode, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerCountryCode, value); }
		}

		/// <summary>The BrokerPhone property of the entity FedExShipment.</summary>
		public virtual string BrokerPhone
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerPhone, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerPhone, value); }
		}

		/// <summary>The BrokerPhoneExtension property of the entity FedExShipment.</summary>
		public virtual string BrokerPhoneExtension
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerPhoneExtension, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerPhoneExtension, value); }
		}

		/// <summary>The BrokerEmail property of the entity FedExShipment.</summary>
		public virtual string BrokerEmail
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.BrokerEmail, true); } set { SetValue((int)FedExShipmentFieldIndex.BrokerEmail, value); }
		}

		/// <summary>The CustomsAdmissibilityPackaging property of the entity FedExShipment.</summary>
		public virtual int CustomsAdmissibilityPackaging
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CustomsAdmissibilityPackaging, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsAdmissibilityPackaging, value); }
		}

		/// <summary>The CustomsRecipientTIN property of the entity FedExShipment.</summary>
		public virtual string CustomsRecipientTIN
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CustomsRecipientTIN, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsRecipientTIN, value); }
		}

		/// <summary>The CustomsDocumentsOnly property of the entity FedExShipment.</summary>
		public virtual bool CustomsDocumentsOnly
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.CustomsDocumentsOnly, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsDocumentsOnly, value); }
		}

		/// <summary>The CustomsDocumentsDescription property of the entity FedExShipment.</summary>
		public virtual string CustomsDocumentsDescription
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CustomsDocumentsDescription, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsDocumentsDescription, value); }
		}

		/// <summary>The CustomsExportFilingOption property of the entity FedExShipment.</summary>
		public virtual int CustomsExportFilingOption
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CustomsExportFilingOption, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsExportFilingOption, value); }
		}

		/// <summary>The CustomsAESEEI property of the entity FedExShipment.</summary>
		public virtual string CustomsAESEEI
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CustomsAESEEI, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsAESEEI, value); }
		}

		/// <summary>The CustomsRecipientIdentificationType property of the entity FedExShipment.</summary>
		public virtual int CustomsRecipientIdentificationType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CustomsRecipientIdentificationType, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsRecipientIdentificationType, value); }
		}

		/// <summary>The CustomsRecipientIdentificationValue property of the entity FedExShipment.</summary>
		public virtual string CustomsRecipientIdentificationValue
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CustomsRecipientIdentificationValue, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsRecipientIdentificationValue, value); }
		}

		/// <summary>The CustomsOptionsType property of the entity FedExShipment.</summary>
		public virtual int CustomsOptionsType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CustomsOptionsType, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsOptionsType, value); }
		}

		/// <summary>The CustomsOptionsDesription property of the entity FedExShipment.</summary>
		public virtual string CustomsOptionsDesription
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CustomsOptionsDesription, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsOptionsDesription, value); }
		}

		/// <summary>The CommercialInvoice property of the entity FedExShipment.</summary>
		public virtual bool CommercialInvoice
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.CommercialInvoice, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoice, value); }
		}

		/// <summary>The CommercialInvoiceFileElectronically property of the entity FedExShipment.</summary>
		public virtual bool CommercialInvoiceFileElectronically
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.CommercialInvoiceFileElectronically, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoiceFileElectronically, value); }
		}

		/// <summary>The CommercialInvoiceTermsOfSale property of the entity FedExShipment.</summary>
		public virtual int CommercialInvoiceTermsOfSale
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CommercialInvoiceTermsOfSale, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoiceTermsOfSale, value); }
		}

		/// <summary>The CommercialInvoicePurpose property of the entity FedExShipment.</summary>
		public virtual int CommercialInvoicePurpose
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CommercialInvoicePurpose, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoicePurpose, value); }
		}

		/// <summary>The CommercialInvoiceComments property of the entity FedExShipment.</summary>
		public virtual string CommercialInvoiceComments
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CommercialInvoiceComments, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoiceComments, value); }
		}

		/// <summary>The CommercialInvoiceFreight property of the entity FedExShipment.</summary>
		public virtual decimal CommercialInvoiceFreight
		{
			get { return (decimal)GetValue((int)FedExShipmentFieldIndex.CommercialInvoiceFreight, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoiceFreight, value); }
		}

		/// <summary>The CommercialInvoiceInsurance property of the entity FedExShipment.</summary>
		public virtual decimal CommercialInvoiceInsurance
		{
			get { return (decimal)GetValue((int)FedExShipmentFieldIndex.CommercialInvoiceInsurance, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoiceInsurance, value); }
		}

		/// <summary>The CommercialInvoiceOther property of the entity FedExShipment.</summary>
		public virtual decimal CommercialInvoiceOther
		{
			get { return (decimal)GetValue((int)FedExShipmentFieldIndex.CommercialInvoiceOther, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoiceOther, value); }
		}

		/// <summary>The CommercialInvoiceReference property of the entity FedExShipment.</summary>
		public virtual string CommercialInvoiceReference
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CommercialInvoiceReference, true); } set { SetValue((int)FedExShipmentFieldIndex.CommercialInvoiceReference, value); }
		}

		/// <summary>The ImporterOfRecord property of the entity FedExShipment.</summary>
		public virtual bool ImporterOfRecord
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.ImporterOfRecord, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterOfRecord, value); }
		}

		/// <summary>The ImporterAccount property of the entity FedExShipment.</summary>
		public virtual string ImporterAccount
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterAccount, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterAccount, value); }
		}

		/// <summary>The ImporterTIN property of the entity FedExShipment.</summary>
		public virtual string ImporterTIN
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterTIN, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterTIN, value); }
		}

		/// <summary>The ImporterFirstName property of the entity FedExShipment.</summary>
		public virtual string ImporterFirstName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterFirstName, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterFirstName, value); }
		}

		/// <summary>The ImporterLastName property of the entity FedExShipment.</summary>
		public virtual string ImporterLastName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterLastName, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterLastName, value); }
		}

		/// <summary>The ImporterCompany property of the entity FedExShipment.</summary>
		public virtual string ImporterCompany
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterCompany, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterCompany, value); }
		}

		/// <summary>The ImporterStreet1 property of the entity FedExShipment.</summary>
		public virtual string ImporterStreet1
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterStreet1, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterStreet1, value); }
		}

		/// <summary>The ImporterStreet2 property of the entity FedExShipment.</summary>
		public virtual string ImporterStreet2
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterStreet2, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterStreet2, value); }
		}

		/// <summary>The ImporterStreet3 property of the entity FedExShipment.</summary>
		public virtual string ImporterStreet3
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterStreet3, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterStreet3, value); }
		}

		/// <summary>The ImporterCity property of the entity FedExShipment.</summary>
		public virtual string ImporterCity
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterCity, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterCity, value); }
		}

		/// <summary>The ImporterStateProvCode property of the entity FedExShipment.</summary>
		public virtual string ImporterStateProvCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterStateProvCode, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterStateProvCode, value); }
		}

		/// <summary>The ImporterPostalCode property of the entity FedExShipment.</summary>
		public virtual string ImporterPostalCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterPostalCode, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterPostalCode, value); }
		}

		/// <summary>The ImporterCountryCode property of the entity FedExShipment.</summary>
		public virtual string ImporterCountryCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterCountryCode, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterCountryCode, value); }
		}

		/// <summary>The ImporterPhone property of the entity FedExShipment.</summary>
		public virtual string ImporterPhone
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ImporterPhone, true); } set { SetValue((int)FedExShipmentFieldIndex.ImporterPhone, value); }
		}

		/// <summary>The SmartPostIndicia property of the entity FedExShipment.</summary>
		public virtual int SmartPostIndicia
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.SmartPostIndicia, true); } set { SetValue((int)FedExShipmentFieldIndex.SmartPostIndicia, value); }
		}

		/// <summary>The SmartPostEndorsement property of the entity FedExShipment.</summary>
		public virtual int SmartPostEndorsement
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.SmartPostEndorsement, true); } set { SetValue((int)FedExShipmentFieldIndex.SmartPostEndorsement, value); }
		}

		/// <summary>The SmartPostConfirmation property of the entity FedExShipment.</summary>
		public virtual bool SmartPostConfirmation
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.SmartPostConfirmation, true); } set { SetValue((int)FedExShipmentFieldIndex.SmartPostConfirmation, value); }
		}

		/// <summary>The SmartPostCustomerManifest property of the entity FedExShipment.</summary>
		public virtual string SmartPostCustomerManifest
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.SmartPostCustomerManifest, true); } set { SetValue((int)FedExShipmentFieldIndex.SmartPostCustomerManifest, value); }
		}

		/// <summary>The SmartPostHubID property of the entity FedExShipment.</summary>
		public virtual string SmartPostHubID
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.SmartPostHubID, true); } set { SetValue((int)FedExShipmentFieldIndex.SmartPostHubID, value); }
		}

		/// <summary>The SmartPostUspsApplicationId property of the entity FedExShipment.</summary>
		public virtual string SmartPostUspsApplicationId
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.SmartPostUspsApplicationId, true); } set { SetValue((int)FedExShipmentFieldIndex.SmartPostUspsApplicationId, value); }
		}

		/// <summary>The DropoffType property of the entity FedExShipment.</summary>
		public virtual int DropoffType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.DropoffType, true); } set { SetValue((int)FedExShipmentFieldIndex.DropoffType, value); }
		}

		/// <summary>The OriginResidentialDetermination property of the entity FedExShipment.</summary>
		public virtual int OriginResidentialDetermination
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.OriginResidentialDetermination, true); } set { SetValue((int)FedExShipmentFieldIndex.OriginResidentialDetermination, value); }
		}

		/// <summary>The FedExHoldAtLocationEnabled property of the entity FedExShipment.</summary>
		public virtual bool FedExHoldAtLocationEnabled
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.FedExHoldAtLocationEnabled, true); } set { SetValue((int)FedExShipmentFieldIndex.FedExHoldAtLocationEnabled, value); }
		}

		/// <summary>The HoldLocationId property of the entity FedExShipment.</summary>
		public virtual string HoldLocationId
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldLocationId, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldLocationId, value); }
		}

		/// <summary>The HoldLocationType property of the entity FedExShipment.</summary>
		public virtual System.Nullable<int> HoldLocationType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExShipmentFieldIndex.HoldLocationType, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldLocationType, value); }
		}

		/// <summary>The HoldContactId property of the entity FedExShipment.</summary>
		public virtual string HoldContactId
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldContactId, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldContactId, value); }
		}

		/// <summary>The HoldPersonName property of the entity FedExShipment.</summary>
		public virtual string HoldPersonName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldPersonName, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldPersonName, value); }
		}

		/// <summary>The HoldTitle property of the entity FedExShipment.</summary>
		public virtual string HoldTitle
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldTitle, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldTitle, value); }
		}

		/// <summary>The HoldCompanyName property of the entity FedExShipment.</summary>
		public virtual string HoldCompanyName
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldCompanyName, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldCompanyName, value); }
		}

		/// <summary>The HoldPhoneNumber property of the entity FedExShipment.</summary>
		public virtual string HoldPhoneNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldPhoneNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldPhoneNumber, value); }
		}

		/// <summary>The HoldPhoneExtension property of the entity FedExShipment.</summary>
		public virtual string HoldPhoneExtension
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldPhoneExtension, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldPhoneExtension, value); }
		}

		/// <summary>The HoldPagerNumber property of the entity FedExShipment.</summary>
		public virtual string HoldPagerNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldPagerNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldPagerNumber, value); }
		}

		/// <summary>The HoldFaxNumber property of the entity FedExShipment.</summary>
		public virtual string HoldFaxNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldFaxNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldFaxNumber, value); }
		}

		/// <summary>The HoldEmailAddress property of the entity FedExShipment.</summary>
		public virtual string HoldEmailAddress
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldEmailAddress, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldEmailAddress, value); }
		}

		/// <summary>The HoldStreet1 property of the entity FedExShipment.</summary>
		public virtual string HoldStreet1
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldStreet1, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldStreet1, value); }
		}

		/// <summary>The HoldStreet2 property of the entity FedExShipment.</summary>
		public virtual string HoldStreet2
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldStreet2, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldStreet2, value); }
		}

		/// <summary>The HoldStreet3 property of the entity FedExShipment.</summary>
		public virtual string HoldStreet3
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldStreet3, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldStreet3, value); }
		}

		/// <summary>The HoldCity property of the entity FedExShipment.</summary>
		public virtual string HoldCity
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldCity, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldCity, value); }
		}

		/// <summary>The HoldStateOrProvinceCode property of the entity FedExShipment.</summary>
		public virtual string HoldStateOrProvinceCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldStateOrProvinceCode, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldStateOrProvinceCode, value); }
		}

		/// <summary>The HoldPostalCode property of the entity FedExShipment.</summary>
		public virtual string HoldPostalCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldPostalCode, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldPostalCode, value); }
		}

		/// <summary>The HoldUrbanizationCode property of the entity FedExShipment.</summary>
		public virtual string HoldUrbanizationCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldUrbanizationCode, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldUrbanizationCode, value); }
		}

		/// <summary>The HoldCountryCode property of the entity FedExShipment.</summary>
		public virtual string HoldCountryCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.HoldCountryCode, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldCountryCode, value); }
		}

		/// <summary>The HoldResidential property of the entity FedExShipment.</summary>
		public virtual System.Nullable<bool> HoldResidential
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExShipmentFieldIndex.HoldResidential, true); } set { SetValue((int)FedExShipmentFieldIndex.HoldResidential, value); }
		}

		/// <summary>The CustomsNaftaEnabled property of the entity FedExShipment.</summary>
		public virtual bool CustomsNaftaEnabled
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.CustomsNaftaEnabled, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsNaftaEnabled, value); }
		}

		/// <summary>The CustomsNaftaPreferenceType property of the entity FedExShipment.</summary>
		public virtual int CustomsNaftaPreferenceType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CustomsNaftaPreferenceType, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsNaftaPreferenceType, value); }
		}

		/// <summary>The CustomsNaftaDeterminationCode property of the entity FedExShipment.</summary>
		public virtual int CustomsNaftaDeterminationCode
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CustomsNaftaDeterminationCode, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsNaftaDeterminationCode, value); }
		}

		/// <summary>The CustomsNaftaProducerId property of the entity FedExShipment.</summary>
		public virtual string CustomsNaftaProducerId
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CustomsNaftaProducerId, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsNaftaProducerId, value); }
		}

		/// <summary>The CustomsNaftaNetCostMethod property of the entity FedExShipment.</summary>
		public virtual int CustomsNaftaNetCostMethod
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.CustomsNaftaNetCostMethod, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsNaftaNetCostMethod, value); }
		}

		/// <summary>The ReturnType property of the entity FedExShipment.</summary>
		public virtual int ReturnType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.ReturnType, true); } set { SetValue((int)FedExShipmentFieldIndex.ReturnType, value); }
		}

		/// <summary>The RmaNumber property of the entity FedExShipment.</summary>
		public virtual string RmaNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.RmaNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.RmaNumber, value); }
		}

		/// <summary>The RmaReason property of the entity FedExShipment.</summary>
		public virtual string RmaReason
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.RmaReason, true); } set { SetValue((int)FedExShipmentFieldIndex.RmaReason, value); }
		}

		/// <summary>The ReturnSaturdayPickup property of the entity FedExShipment.</summary>
		public virtual bool ReturnSaturdayPickup
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.ReturnSaturdayPickup, true); } set { SetValue((int)FedExShipmentFieldIndex.ReturnSaturdayPickup, value); }
		}

		/// <summary>The TrafficInArmsLicenseNumber property of the entity FedExShipment.</summary>
		public virtual string TrafficInArmsLicenseNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.TrafficInArmsLicenseNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.TrafficInArmsLicenseNumber, value); }
		}

		/// <summary>The IntlExportDetailType property of the entity FedExShipment.</summary>
		public virtual int IntlExportDetailType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.IntlExportDetailType, true); } set { SetValue((int)FedExShipmentFieldIndex.IntlExportDetailType, value); }
		}

		/// <summary>The IntlExportDetailForeignTradeZoneCode property of the entity FedExShipment.</summary>
		public virtual string IntlExportDetailForeignTradeZoneCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.IntlExportDetailForeignTradeZoneCode, true); } set { SetValue((int)FedExShipmentFieldIndex.IntlExportDetailForeignTradeZoneCode, value); }
		}

		/// <summary>The IntlExportDetailEntryNumber property of the entity FedExShipment.</summary>
		public virtual string IntlExportDetailEntryNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.IntlExportDetailEntryNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.IntlExportDetailEntryNumber, value); }
		}

		/// <summary>The IntlExportDetailLicenseOrPermitNumber property of the entity FedExShipment.</summary>
		public virtual string IntlExportDetailLicenseOrPermitNumber
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.IntlExportDetailLicenseOrPermitNumber, true); } set { SetValue((int)FedExShipmentFieldIndex.IntlExportDetailLicenseOrPermitNumber, value); }
		}

		/// <summary>The IntlExportDetailLicenseOrPermitExpirationDate property of the entity FedExShipment.</summary>
		public virtual System.Nullable<DateTime> IntlExportDetailLicenseOrPermitExpirationDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)FedExShipmentFieldIndex.IntlExportDetailLicenseOrPermitExpirationDate, true); } set { SetValue((int)FedExShipmentFieldIndex.IntlExportDetailLicenseOrPermitExpirationDate, value); }
		}

		/// <summary>The WeightUnitType property of the entity FedExShipment.</summary>
		public virtual int WeightUnitType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.WeightUnitType, true); } set { SetValue((int)FedExShipmentFieldIndex.WeightUnitType, value); }
		}

		/// <summary>The LinearUnitType property of the entity FedExShipment.</summary>
		public virtual int LinearUnitType
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.LinearUnitType, true); } set { SetValue((int)FedExShipmentFieldIndex.LinearUnitType, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity FedExShipment.</summary>
		public virtual int RequestedLabelFormat
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)FedExShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The FimsAirWaybill property of the entity FedExShipment.</summary>
		public virtual string FimsAirWaybill
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.FimsAirWaybill, true); } set { SetValue((int)FedExShipmentFieldIndex.FimsAirWaybill, value); }
		}

		/// <summary>The ReturnsClearance property of the entity FedExShipment.</summary>
		public virtual bool ReturnsClearance
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.ReturnsClearance, true); } set { SetValue((int)FedExShipmentFieldIndex.ReturnsClearance, value); }
		}

		/// <summary>The MaskedData property of the entity FedExShipment.</summary>
		public virtual System.Nullable<int> MaskedData
		{
			get { return (System.Nullable<int>)GetValue((int)FedExShipmentFieldIndex.MaskedData, true); } set { SetValue((int)FedExShipmentFieldIndex.MaskedData, value); }
		}

		/// <summary>The ReferenceFIMS property of the entity FedExShipment.</summary>
		public virtual string ReferenceFIMS
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.ReferenceFIMS, true); } set { SetValue((int)FedExShipmentFieldIndex.ReferenceFIMS, value); }
		}

		/// <summary>The ThirdPartyConsignee property of the entity FedExShipment.</summary>
		public virtual bool ThirdPartyConsignee
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.ThirdPartyConsignee, true); } set { SetValue((int)FedExShipmentFieldIndex.ThirdPartyConsignee, value); }
		}

		/// <summary>The Currency property of the entity FedExShipment.</summary>
		public virtual System.Nullable<int> Currency
		{
			get { return (System.Nullable<int>)GetValue((int)FedExShipmentFieldIndex.Currency, true); } set { SetValue((int)FedExShipmentFieldIndex.Currency, value); }
		}

		/// <summary>The InternationalTrafficInArmsService property of the entity FedExShipment.</summary>
		public virtual System.Nullable<bool> InternationalTrafficInArmsService
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExShipmentFieldIndex.InternationalTrafficInArmsService, true); } set { SetValue((int)FedExShipmentFieldIndex.InternationalTrafficInArmsService, value); }
		}

		/// <summary>The FreightRole property of the entity FedExShipment.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExFreightShipmentRoleType FreightRole
		{
			get { return (RenvaTia.Shipping.FedEx.FedExFreightShipmentRoleType)GetValue((int)FedExShipmentFieldIndex.FreightRole, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightRole, value); }
		}

		/// <summary>The FreightCollectTerms property of the entity FedExShipment.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExFreightCollectTermsType FreightCollectTerms
		{
			get { return (RenvaTia.Shipping.FedEx.FedExFreightCollectTermsType)GetValue((int)FedExShipmentFieldIndex.FreightCollectTerms, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightCollectTerms, value); }
		}

		/// <summary>The FreightTotalHandlinUnits property of the entity FedExShipment.</summary>
		public virtual int FreightTotalHandlinUnits
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.FreightTotalHandlinUnits, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightTotalHandlinUnits, value); }
		}

		/// <summary>The FreightClass property of the entity FedExShipment.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExFreightClassType FreightClass
		{
			get { return (RenvaTia.Shipping.FedEx.FedExFreightClassType)GetValue((int)FedExShipmentFieldIndex.FreightClass, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightClass, value); }
		}

		/// <summary>The FreightSpecialServices property of the entity FedExShipment.</summary>
		public virtual int FreightSpecialServices
		{
			get { return (int)GetValue((int)FedExShipmentFieldIndex.FreightSpecialServices, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightSpecialServices, value); }
		}

		/// <summary>The FreightGuaranteeType property of the entity FedExShipment.</summary>
		public virtual RenvaTia.Shipping.FedEx.FedExFreightGuaranteeType FreightGuaranteeType
		{
			get { return (RenvaTia.Shipping.FedEx.FedExFreightGuaranteeType)GetValue((int)FedExShipmentFieldIndex.FreightGuaranteeType, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightGuaranteeType, value); }
		}

		/// <summary>The FreightGuaranteeDate property of the entity FedExShipment.</summary>
		public virtual DateTime FreightGuaranteeDate
		{
			get { return (DateTime)GetValue((int)FedExShipmentFieldIndex.FreightGuaranteeDate, true); } set { SetValue((int)FedExShipmentFieldIndex.FreightGuaranteeDate, value); }
		}

		/// <summary>The CustomsRecipientTINType property of the entity FedExShipment.</summary>
		public virtual System.Nullable<int> CustomsRecipientTINType
		{
			get { return (System.Nullable<int>)GetValue((int)FedExShipmentFieldIndex.CustomsRecipientTINType, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsRecipientTINType, value); }
		}

		/// <summary>The PayorCountryCode property of the entity FedExShipment.</summary>
		public virtual string PayorCountryCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.PayorCountryCode, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorCountryCode, value); }
		}

		/// <summary>The PayorPostalCode property of the entity FedExShipment.</summary>
		public virtual string PayorPostalCode
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.PayorPostalCode, true); } set { SetValue((int)FedExShipmentFieldIndex.PayorPostalCode, value); }
		}

		/// <summary>The DalvaVelLabelId property of the entity FedExShipment.</summary>
		public virtual string DalvaVelLabelId
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.DalvaVelLabelId, true); } set { SetValue((int)FedExShipmentFieldIndex.DalvaVelLabelId, value); }
		}

		/// <summary>The DeliveredDutyPaid property of the entity FedExShipment.</summary>
		public virtual System.Nullable<bool> DeliveredDutyPaid
		{
			get { return (System.Nullable<bool>)GetValue((int)FedExShipmentFieldIndex.DeliveredDutyPaid, true); } set { SetValue((int)FedExShipmentFieldIndex.DeliveredDutyPaid, value); }
		}

		/// <summary>The CustomsTinIssuingAuthority property of the entity FedExShipment.</summary>
		public virtual string CustomsTinIssuingAuthority
		{
			get { return (string)GetValue((int)FedExShipmentFieldIndex.CustomsTinIssuingAuthority, true); } set { SetValue((int)FedExShipmentFieldIndex.CustomsTinIssuingAuthority, value); }
		}

		/// <summary>The DeclarationStatement property of the entity FedExShipment.</summary>
		public virtual bool DeclarationStatement
		{
			get { return (bool)GetValue((int)FedExShipmentFieldIndex.DeclarationStatement, true); } set { SetValue((int)FedExShipmentFieldIndex.DeclarationStatement, value); }
		}


		public static IPrefetchPathElement2 PrefetchPathPackages { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<FedExPackageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FedExPackageEntityFactory))), FedExShipmentEntity.Relations.FedExPackageEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.FedExShipmentEntity, (int)RenvaTia.Data.Model.EntityType.FedExPackageEntity, 0, null, null, null, null, "Packages", RelationType.OneToMany); } }

		/// <summary>The related entities of type 'FedExPackageEntity'.</summary>
		public virtual HelperClasses.EntityCollection<FedExPackageEntity> Packages { get; } = new HelperClasses.EntityCollection<FedExPackageEntity>();
		IEnumerable<EntityInterfaces.IFedExPackageEntity> EntityInterfaces.IFedExShipmentEntity.Packages => Packages;

		/// <summary>The collections of related entities, saved after the shipment when it is saved recursively.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() { this.Packages };
		}

		/// <summary>The customs broker's name and address (the Broker* fields).</summary>
		public Selteza.Shared.Business.AddressEntity BrokerPerson => new Selteza.Shared.Business.AddressEntity(this, "Broker");

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IFedExShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IFedExShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IFedExShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyFedExShipmentEntity(this, objectMap);
		}
	}
}
