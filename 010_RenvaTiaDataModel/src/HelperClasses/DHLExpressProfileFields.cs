using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DhlExpressProfileEntity</summary>
	public class DhlExpressProfileFields
	{ 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.ShippingProfileID field.</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.ShippingProfileID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.DhlExpressAccountID field.</summary>
		public static EntityField2 DhlExpressAccountID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.DhlExpressAccountID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.Service field.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.Service);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.DeliveryDutyPaid field.</summary>
		public static EntityField2 DeliveryDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.DeliveryDutyPaid);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.NonMachinable field.</summary>
		public static EntityField2 NonMachinable { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.NonMachinable);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.SaturdayDelivery field.</summary>
		public static EntityField2 SaturdayDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.SaturdayDelivery);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.Contents field.</summary>
		public static EntityField2 Contents { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.Contents);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.NonDelivery field.</summary>
		public static EntityField2 NonDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.NonDelivery);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.ResidentialDelivery field.</summary>
		public static EntityField2 ResidentialDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.ResidentialDelivery);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.CustomsRecipientTin field.</summary>
		public static EntityField2 CustomsRecipientTin { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.CustomsRecipientTin);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.CustomsTaxIdType field.</summary>
		public static EntityField2 CustomsTaxIdType { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.CustomsTaxIdType);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressProfileEntity.CustomsTinIssuingAuthority field.</summary>
		public static EntityField2 CustomsTinIssuingAuthority { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressProfileFieldIndex.CustomsTinIssuingAuthority);}}
		#endregion
	}
}
