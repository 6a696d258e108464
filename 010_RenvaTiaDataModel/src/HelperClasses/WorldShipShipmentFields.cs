namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WorldShipShipmentEntity</summary>
	public class WorldShipShipmentFields
	{
		#region Class Member Methods

		/// <summary>Returns a new IEntityField2 object which represents the ShipmentID field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentID
		{
			// Every read of these properties calls the factory again rather than caching a shared
			// instance, so a caller can set an alias or aggregate on the result without touching
			// other queries. The cast assumes the factory hands back an EntityField2 for this
			// entity; any other type throws InvalidCastException on first use.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ShipmentID);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderNumber field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber
		{
			// Each property is bound to its column only through the matching
			// WorldShipShipmentFieldIndex member, so renaming or removing an index member has to
			// be mirrored here or this class stops compiling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.OrderNumber);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromCompanyOrName field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromCompanyOrName
		{
			// The sender block runs from FromCompanyOrName to FromAccountNumber and uses the same
			// names as the recipient block starting at ToCustomerID. Keep the two blocks parallel
			// so code that builds filters for either side can swap the prefix.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromCompanyOrName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromAttention field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAttention
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromAttention);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromAddress1 field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAddress1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromAddress1);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromAddress2 field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAddress2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromAddress2);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromAddress3 field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAddress3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromAddress3);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromCountryCode field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromCountryCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromCountryCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromPostalCode field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromPostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromPostalCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromCity field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromCity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromCity);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromStateProvCode field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromStateProvCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromStateProvCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromTelephone field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromTelephone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromTelephone);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromEmail field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromEmail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromEmail);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the FromAccountNumber field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAccountNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.FromAccountNumber);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToCustomerID field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToCustomerID
		{
			// The recipient block has ToCustomerID, which has no sender counterpart, and ends with
			// ToResidential. Code that pairs From and To fields by name must skip these two.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToCustomerID);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToCompanyOrName field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToCompanyOrName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToCompanyOrName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToAttention field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToAttention
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToAttention);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToAddress1 field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToAddress1
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToAddress1);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToAddress2 field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToAddress2
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToAddress2);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToAddress3 field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToAddress3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToAddress3);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToCountryCode field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToCountryCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToCountryCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToPostalCode field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToPostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToPostalCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToCity field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToCity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToCity);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToStateProvCode field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToStateProvCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToStateProvCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToTelephone field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToTelephone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToTelephone);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToEmail field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToEmail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToEmail);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToAccountNumber field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToAccountNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToAccountNumber);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ToResidential field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToResidential
		{
			// This is the last address field; the properties below describe service, notification,
			// customs and invoice settings of the shipment.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ToResidential);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ServiceType field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ServiceType);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the BillTransportationTo field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillTransportationTo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.BillTransportationTo);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the SaturdayDelivery field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SaturdayDelivery
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.SaturdayDelivery);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the QvnOption field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvnOption
		{
			// QvnOption, QvnFrom, QvnSubjectLine and QvnMemo apply to the whole shipment. The
			// numbered groups below repeat one pattern per contact.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.QvnOption);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the QvnFrom field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvnFrom
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.QvnFrom);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the QvnSubjectLine field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvnSubjectLine
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.QvnSubjectLine);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the QvnMemo field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvnMemo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.QvnMemo);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn1ShipNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn1ShipNotify
		{
			// Contact 1 of the three notification contacts. Each contact has the same five fields:
			// ShipNotify, DeliveryNotify, ExceptionNotify, ContactName and Email. A fourth contact
			// would need new index members and five new properties that follow this pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn1ShipNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn1DeliveryNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn1DeliveryNotify
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn1DeliveryNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn1ExceptionNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn1ExceptionNotify
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn1ExceptionNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn1ContactName field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn1ContactName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn1ContactName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn1Email field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn1Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn1Email);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn2ShipNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn2ShipNotify
		{
			// Contact 2 uses the same five-field layout as contact 1. Keep the names aligned so
			// code that builds names like "Qvn" + n + "Email" still resolves for n = 1 to 3.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn2ShipNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn2DeliveryNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn2DeliveryNotify
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn2DeliveryNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn2ExceptionNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn2ExceptionNotify
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn2ExceptionNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn2ContactName field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn2ContactName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn2ContactName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn2Email field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn2Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn2Email);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn3ShipNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn3ShipNotify
		{
			// Contact 3 is the last numbered contact the index exposes. Code that loops over
			// contacts should stop at 3.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn3ShipNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn3DeliveryNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn3DeliveryNotify
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn3DeliveryNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn3ExceptionNotify field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn3ExceptionNotify
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn3ExceptionNotify);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn3ContactName field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn3ContactName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn3ContactName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the Qvn3Email field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Qvn3Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.Qvn3Email);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the CustomsDescriptionOfGoods field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsDescriptionOfGoods
		{
			// The customs and invoice fields below describe export paperwork. They sit on the same
			// record as the address fields, so one query can filter on both without a join.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.CustomsDescriptionOfGoods);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the CustomsDocumentsOnly field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomsDocumentsOnly
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.CustomsDocumentsOnly);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ShipperNumber field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipperNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ShipperNumber);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the PackageCount field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackageCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.PackageCount);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the DeliveryConfirmation field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryConfirmation
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.DeliveryConfirmation);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the DeliveryConfirmationAdult field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryConfirmationAdult
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.DeliveryConfirmationAdult);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the InvoiceTermsOfSale field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceTermsOfSale
		{
			// The three InvoiceCharges fields (Freight, Insurance and Other) are separate columns.
			// Any total must be computed by the caller or in a query expression, because no
			// combined field is exposed here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.InvoiceTermsOfSale);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the InvoiceReasonForExport field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceReasonForExport
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.InvoiceReasonForExport);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the InvoiceComments field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceComments
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.InvoiceComments);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the InvoiceCurrencyCode field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceCurrencyCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.InvoiceCurrencyCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the InvoiceChargesFreight field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceChargesFreight
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.InvoiceChargesFreight);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the InvoiceChargesInsurance field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceChargesInsurance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.InvoiceChargesInsurance);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the InvoiceChargesOther field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceChargesOther
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.InvoiceChargesOther);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the ShipmentProcessedOnComputerID field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentProcessedOnComputerID
		{
			// This descriptor reads the column that holds the computer ID; it does not load the
			// related computer record. Filtering on it compares the raw ID only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.ShipmentProcessedOnComputerID);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the UspsEndorsement field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UspsEndorsement
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.UspsEndorsement);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the CarbonNeutral field of the Entity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CarbonNeutral
		{
			// This is the last field in this class. A field added to WorldShipShipmentFieldIndex
			// gets no descriptor unless a matching property is added here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(WorldShipShipmentFieldIndex.CarbonNeutral);}
		}
		#endregion
	}
}
