using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DhlEcommerceShipmentEntity</summary>
	public class DhlEcommerceShipmentFields
	{
		/// <summary>Creates a new DhlEcommerceShipmentFields Class</summary>
		public DhlEcommerceShipmentFields() { }
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.ShipmentID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DhlEcommerceAccountID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DhlEcommerceAccountID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.Service);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DeliveredDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DeliveredDutyPaid);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 NonMachinable { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.NonMachinable);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 SaturdayDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.SaturdayDelivery);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 RequestedLabelFormat { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.RequestedLabelFormat);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Contents { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.Contents);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 NonDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.NonDelivery);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DalvaVelLabelID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DalvaVelLabelID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 IntegratorTransactionID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.IntegratorTransactionID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 ResidentialDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.ResidentialDelivery);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CustomsRecipientTin { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.CustomsRecipientTin);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CustomsTaxIdType { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.CustomsTaxIdType);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CustomsTinIssuingAuthority { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.CustomsTinIssuingAuthority);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 PackagingType { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.PackagingType);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DimsProfileID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DimsProfileID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DimsLength { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DimsLength);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DimsWidth { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DimsWidth);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DimsHeight { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DimsHeight);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DimsWeight { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DimsWeight);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DimsAddWeight { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.DimsAddWeight);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Reference1 { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.Reference1);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 InsuranceValue { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.InsuranceValue);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 InsurancePennyOne { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.InsurancePennyOne);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 AncillaryEndorsement { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceShipmentFieldIndex.AncillaryEndorsement);}}
	}
	
	
}
