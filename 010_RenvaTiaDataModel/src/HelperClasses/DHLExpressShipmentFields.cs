using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DhlExpressShipmentEntity</summary>
	public class DhlExpressShipmentFields
	{ 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.ShipmentID field.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.ShipmentID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.DhlExpressAccountID field.</summary>
		public static EntityField2 DhlExpressAccountID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.DhlExpressAccountID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.Service field.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.Service);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.DeliveredDutyPaid field.</summary>
		public static EntityField2 DeliveredDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.DeliveredDutyPaid);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.NonMachinable field.</summary>
		public static EntityField2 NonMachinable { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.NonMachinable);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.SaturdayDelivery field.</summary>
		public static EntityField2 SaturdayDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.SaturdayDelivery);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.RequestedLabelFormat field.</summary>
		public static EntityField2 RequestedLabelFormat { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.RequestedLabelFormat);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.Contents field.</summary>
		public static EntityField2 Contents { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.Contents);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.NonDelivery field.</summary>
		public static EntityField2 NonDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.NonDelivery);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.DalvaVelLabelID field.</summary>
		public static EntityField2 DalvaVelLabelID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.DalvaVelLabelID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.IntegratorTransactionID field.</summary>
		public static EntityField2 IntegratorTransactionID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.IntegratorTransactionID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.StampsTransactionID field.</summary>
		public static EntityField2 StampsTransactionID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.StampsTransactionID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.ResidentialDelivery field.</summary>
		public static EntityField2 ResidentialDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.ResidentialDelivery);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.CustomsRecipientTin field.</summary>
		public static EntityField2 CustomsRecipientTin { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.CustomsRecipientTin);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.CustomsTaxIdType field.</summary>
		public static EntityField2 CustomsTaxIdType { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.CustomsTaxIdType);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressShipmentEntity.CustomsTinIssuingAuthority field.</summary>
		public static EntityField2 CustomsTinIssuingAuthority { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressShipmentFieldIndex.CustomsTinIssuingAuthority);}}
		#endregion
	}
}
