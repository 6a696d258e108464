using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorldShipShipment'.</summary>
	[Serializable]
	public partial class WorldShipShipmentEntity : CommonEntityBase
	{
		public WorldShipShipmentEntity() : base("WorldShipShipmentEntity") { InitClassEmpty(null, null); }
		public WorldShipShipmentEntity(IEntityFields2 fields) : base("WorldShipShipmentEntity") { InitClassEmpty(null, fields); }
		public WorldShipShipmentEntity(IValidator validator) : base("WorldShipShipmentEntity") { InitClassEmpty(validator, null); }
		public WorldShipShipmentEntity(long shipmentID) : this(shipmentID, null) { }
		public WorldShipShipmentEntity(long shipmentID, IValidator validator) : base("WorldShipShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = shipmentID; }

		/// <summary>Deserialization constructor.</summary>
		protected WorldShipShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.WorldShipShipmentRelations Relations
		{
			get { return new RelationClasses.WorldShipShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WorldShipShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorldShipShipmentEntityFactory));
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
			get { return (int)EntityType.WorldShipShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity WorldShipShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)WorldShipShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The OrderNumber property of the entity WorldShipShipment.</summary>
		public virtual string OrderNumber
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.OrderNumber, true); } set { SetValue((int)WorldShipShipmentFieldIndex.OrderNumber, value); }
		}

		/// <summary>The FromCompanyOrName property of the entity WorldShipShipment.</summary>
		public virtual string FromCompanyOrName
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromCompanyOrName, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromCompanyOrName, value); }
		}

		/// <summary>The FromAttention property of the entity WorldShipShipment.</summary>
		public virtual string FromAttention
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromAttention, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromAttention, value); }
		}

		/// <summary>The FromAddress1 property of the entity WorldShipShipment.</summary>
		public virtual string FromAddress1
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromAddress1, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromAddress1, value); }
		}

		/// <summary>The FromAddress2 property of the entity WorldShipShipment.</summary>
		public virtual string FromAddress2
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromAddress2, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromAddress2, value); }
		}

		/// <summary>The FromAddress3 property of the entity WorldShipShipment.</summary>
		public virtual string FromAddress3
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromAddress3, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromAddress3, value); }
		}

		/// <summary>The FromCountryCode property of the entity WorldShipShipment.</summary>
		public virtual string FromCountryCode
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromCountryCode, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromCountryCode, value); }
		}

		/// <summary>The FromPostalCode property of the entity WorldShipShipment.</summary>
		public virtual string FromPostalCode
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromPostalCode, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromPostalCode, value); }
		}

		/// <summary>The FromCity property of the entity WorldShipShipment.</summary>
		public virtual string FromCity
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromCity, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromCity, value); }
		}

		/// <summary>The FromStateProvCode property of the entity WorldShipShipment.</summary>
		public virtual string FromStateProvCode
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromStateProvCode, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromStateProvCode, value); }
		}

		/// <summary>The FromTelephone property of the entity WorldShipShipment.</summary>
		public virtual string FromTelephone
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromTelephone, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromTelephone, value); }
		}

		/// <summary>The FromEmail property of the entity WorldShipShipment.</summary>
		public virtual string FromEmail
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromEmail, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromEmail, value); }
		}

		/// <summary>The FromAccountNumber property of the entity WorldShipShipment.</summary>
		public virtual string FromAccountNumber
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.FromAccountNumber, true); } set { SetValue((int)WorldShipShipmentFieldIndex.FromAccountNumber, value); }
		}

		/// <summary>The ToCustomerID property of the entity WorldShipShipment.</summary>
		public virtual string ToCustomerID
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToCustomerID, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToCustomerID, value); }
		}

		/// <summary>The ToCompanyOrName property of the entity WorldShipShipment.</summary>
		public virtual string ToCompanyOrName
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToCompanyOrName, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToCompanyOrName, value); }
		}

		/// <summary>The ToAttention property of the entity WorldShipShipment.</summary>
		public virtual string ToAttention
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToAttention, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToAttention, value); }
		}

		/// <summary>The ToAddress1 property of the entity WorldShipShipment.</summary>
		public virtual string ToAddress1
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToAddress1, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToAddress1, value); }
		}

		/// <summary>The ToAddress2 property of the entity WorldShipShipment.</summary>
		public virtual string ToAddress2
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToAddress2, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToAddress2, value); }
		}

		/// <summary>The ToAddress3 property of the entity WorldShipShipment.</summary>
		public virtual string ToAddress3
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToAddress3, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToAddress3, value); }
		}

		/// <summary>The ToCountryCode property of the entity WorldShipShipment.</summary>
		public virtual string ToCountryCode
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToCountryCode, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToCountryCode, value); }
		}

		/// <summary>The ToPostalCode property of the entity WorldShipShipment.</summary>
		public virtual string ToPostalCode
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToPostalCode, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToPostalCode, value); }
		}

		/// <summary>The ToCity property of the entity WorldShipShipment.</summary>
		public virtual string ToCity
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToCity, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToCity, value); }
		}

		/// <summary>The ToStateProvCode property of the entity WorldShipShipment.</summary>
		public virtual string ToStateProvCode
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToStateProvCode, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToStateProvCode, value); }
		}

		/// <summary>The ToTelephone property of the entity WorldShipShipment.</summary>
		public virtual string ToTelephone
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToTelephone, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToTelephone, value); }
		}

		/// <summary>The ToEmail property of the entity WorldShipShipment.</summary>
		public virtual string ToEmail
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToEmail, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToEmail, value); }
		}

		/// <summary>The ToAccountNumber property of the entity WorldShipShipment.</summary>
		public virtual string ToAccountNumber
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToAccountNumber, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToAccountNumber, value); }
		}

		/// <summary>The ToResidential property of the entity WorldShipShipment.</summary>
		public virtual string ToResidential
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ToResidential, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ToResidential, value); }
		}

		/// <summary>The ServiceType property of the entity WorldShipShipment.</summary>
		public virtual string ServiceType
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ServiceType, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ServiceType, value); }
		}

		/// <summary>The BillTransportationTo property of the entity WorldShipShipment.</summary>
		public virtual string BillTransportationTo
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.BillTransportationTo, true); } set { SetValue((int)WorldShipShipmentFieldIndex.BillTransportationTo, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity WorldShipShipment.</summary>
		public virtual string SaturdayDelivery
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.SaturdayDelivery, true); } set { SetValue((int)WorldShipShipmentFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The QvnOption property of the entity WorldShipShipment.</summary>
		public virtual string QvnOption
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.QvnOption, true); } set { SetValue((int)WorldShipShipmentFieldIndex.QvnOption, value); }
		}

		/// <summary>The QvnFrom property of the entity WorldShipShipment.</summary>
		public virtual string QvnFrom
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.QvnFrom, true); } set { SetValue((int)WorldShipShipmentFieldIndex.QvnFrom, value); }
		}

		/// <summary>The QvnSubjectLine property of the entity WorldShipShipment.</summary>
		public virtual string QvnSubjectLine
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.QvnSubjectLine, true); } set { SetValue((int)WorldShipShipmentFieldIndex.QvnSubjectLine, value); }
		}

		/// <summary>The QvnMemo property of the entity WorldShipShipment.</summary>
		public virtual string QvnMemo
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.QvnMemo, true); } set { SetValue((int)WorldShipShipmentFieldIndex.QvnMemo, value); }
		}

		/// <summary>The Qvn1ShipNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn1ShipNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn1ShipNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn1ShipNotify, value); }
		}

		/// <summary>The Qvn1DeliveryNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn1DeliveryNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn1DeliveryNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn1DeliveryNotify, value); }
		}

		/// <summary>The Qvn1ExceptionNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn1ExceptionNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn1ExceptionNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn1ExceptionNotify, value); }
		}

		/// <summary>The Qvn1ContactName property of the entity WorldShipShipment.</summary>
		public virtual string Qvn1ContactName
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn1ContactName, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn1ContactName, value); }
		}

		/// <summary>The Qvn1Email property of the entity WorldShipShipment.</summary>
		public virtual string Qvn1Email
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn1Email, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn1Email, value); }
		}

		/// <summary>The Qvn2ShipNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn2ShipNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn2ShipNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn2ShipNotify, value); }
		}

		/// <summary>The Qvn2DeliveryNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn2DeliveryNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn2DeliveryNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn2DeliveryNotify, value); }
		}

		/// <summary>The Qvn2ExceptionNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn2ExceptionNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn2ExceptionNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn2ExceptionNotify, value); }
		}

		/// <summary>The Qvn2ContactName property of the entity WorldShipShipment.</summary>
		public virtual string Qvn2ContactName
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn2ContactName, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn2ContactName, value); }
		}

		/// <summary>The Qvn2Email property of the entity WorldShipShipment.</summary>
		public virtual string Qvn2Email
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn2Email, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn2Email, value); }
		}

		/// <summary>The Qvn3ShipNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn3ShipNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn3ShipNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn3ShipNotify, value); }
		}

		/// <summary>The Qvn3DeliveryNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn3DeliveryNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn3DeliveryNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn3DeliveryNotify, value); }
		}

		/// <summary>The Qvn3ExceptionNotify property of the entity WorldShipShipment.</summary>
		public virtual string Qvn3ExceptionNotify
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn3ExceptionNotify, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn3ExceptionNotify, value); }
		}

		/// <summary>The Qvn3ContactName property of the entity WorldShipShipment.</summary>
		public virtual string Qvn3ContactName
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn3ContactName, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn3ContactName, value); }
		}

		/// <summary>The Qvn3Email property of the entity WorldShipShipment.</summary>
		public virtual string Qvn3Email
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.Qvn3Email, true); } set { SetValue((int)WorldShipShipmentFieldIndex.Qvn3Email, value); }
		}

		/// <summary>The CustomsDescriptionOfGoods property of the entity WorldShipShipment.</summary>
		public virtual string CustomsDescriptionOfGoods
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.CustomsDescriptionOfGoods, true); } set { SetValue((int)WorldShipShipmentFieldIndex.CustomsDescriptionOfGoods, value); }
		}

		/// <summary>The CustomsDocumentsOnly property of the entity WorldShipShipment.</summary>
		public virtual string CustomsDocumentsOnly
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.CustomsDocumentsOnly, true); } set { SetValue((int)WorldShipShipmentFieldIndex.CustomsDocumentsOnly, value); }
		}

		/// <summary>The ShipperNumber property of the entity WorldShipShipment.</summary>
		public virtual string ShipperNumber
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ShipperNumber, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ShipperNumber, value); }
		}

		/// <summary>The PackageCount property of the entity WorldShipShipment.</summary>
		public virtual string PackageCount
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.PackageCount, true); } set { SetValue((int)WorldShipShipmentFieldIndex.PackageCount, value); }
		}

		/// <summary>The DeliveryConfirmation property of the entity WorldShipShipment.</summary>
		public virtual string DeliveryConfirmation
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.DeliveryConfirmation, true); } set { SetValue((int)WorldShipShipmentFieldIndex.DeliveryConfirmation, value); }
		}

		/// <summary>The DeliveryConfirmationAdult property of the entity WorldShipShipment.</summary>
		public virtual string DeliveryConfirmationAdult
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.DeliveryConfirmationAdult, true); } set { SetValue((int)WorldShipShipmentFieldIndex.DeliveryConfirmationAdult, value); }
		}

		/// <summary>The InvoiceTermsOfSale property of the entity WorldShipShipment.</summary>
		public virtual string InvoiceTermsOfSale
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.InvoiceTermsOfSale, true); } set { SetValue((int)WorldShipShipmentFieldIndex.InvoiceTermsOfSale, value); }
		}

		/// <summary>The InvoiceReasonForExport property of the entity WorldShipShipment.</summary>
		public virtual string InvoiceReasonForExport
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.InvoiceReasonForExport, true); } set { SetValue((int)WorldShipShipmentFieldIndex.InvoiceReasonForExport, value); }
		}

		/// <summary>The InvoiceComments property of the entity WorldShipShipment.</summary>
		public virtual string InvoiceComments
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.InvoiceComments, true); } set { SetValue((int)WorldShipShipmentFieldIndex.InvoiceComments, value); }
		}

		/// <summary>The InvoiceCurrencyCode property of the entity WorldShipShipment.</summary>
		public virtual string InvoiceCurrencyCode
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.InvoiceCurrencyCode, true); } set { SetValue((int)WorldShipShipmentFieldIndex.InvoiceCurrencyCode, value); }
		}

		/// <summary>The InvoiceChargesFreight property of the entity WorldShipShipment.</summary>
		public virtual string InvoiceChargesFreight
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.InvoiceChargesFreight, true); } set { SetValue((int)WorldShipShipmentFieldIndex.InvoiceChargesFreight, value); }
		}

		/// <summary>The InvoiceChargesInsurance property of the entity WorldShipShipment.</summary>
		public virtual string InvoiceChargesInsurance
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.InvoiceChargesInsurance, true); } set { SetValue((int)WorldShipShipmentFieldIndex.InvoiceChargesInsurance, value); }
		}

		/// <summary>The InvoiceChargesOther property of the entity WorldShipShipment.</summary>
		public virtual string InvoiceChargesOther
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.InvoiceChargesOther, true); } set { SetValue((int)WorldShipShipmentFieldIndex.InvoiceChargesOther, value); }
		}

		/// <summary>The ShipmentProcessedOnComputerID property of the entity WorldShipShipment.</summary>
		public virtual string ShipmentProcessedOnComputerID
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.ShipmentProcessedOnComputerID, true); } set { SetValue((int)WorldShipShipmentFieldIndex.ShipmentProcessedOnComputerID, value); }
		}

		/// <summary>The UspsEndorsement property of the entity WorldShipShipment.</summary>
		public virtual string UspsEndorsement
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.UspsEndorsement, true); } set { SetValue((int)WorldShipShipmentFieldIndex.UspsEndorsement, value); }
		}

		/// <summary>The CarbonNeutral property of the entity WorldShipShipment.</summary>
		public virtual string CarbonNeutral
		{
			get { return (string)GetValue((int)WorldShipShipmentFieldIndex.CarbonNeutral, true); } set { SetValue((int)WorldShipShipmentFieldIndex.CarbonNeutral, value); }
		}

	}
}
