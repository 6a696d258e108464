using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DhlEcommerceProfileEntity</summary>
	public class DhlEcommerceProfileFields
	{
		/// <summary>Creates a new DhlEcommerceProfileFields Class</summary>
		public DhlEcommerceProfileFields() { }
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 ShippingProfileID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.ShippingProfileID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DhlEcommerceAccountID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.DhlEcommerceAccountID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.Service);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DeliveryDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.DeliveryDutyPaid);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 NonMachinable { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.NonMachinable);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 SaturdayDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.SaturdayDelivery);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Contents { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.Contents);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 NonDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.NonDelivery);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 ResidentialDelivery { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.ResidentialDelivery);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CustomsRecipientTin { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.CustomsRecipientTin);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CustomsTaxIdType { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.CustomsTaxIdType);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CustomsTinIssuingAuthority { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.CustomsTinIssuingAuthority);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 PackagingType { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.PackagingType);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Reference1 { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.Reference1);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 AncillaryEndorsement { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceProfileFieldIndex.AncillaryEndorsement);}}
	}
	
	
}
