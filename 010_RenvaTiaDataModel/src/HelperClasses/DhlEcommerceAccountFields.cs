using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DhlEcommerceAccountEntity</summary>
	public class DhlEcommerceAccountFields
	{
		/// <summary>Creates a new DhlEcommerceAccountFields Class</summary>
		public DhlEcommerceAccountFields() { }
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DhlEcommerceAccountID { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.DhlEcommerceAccountID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.RowVersion);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DalvaVelCarrierId { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.DalvaVelCarrierId);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 ClientId { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.ClientId);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 ApiSecret { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.ApiSecret);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 PickupNumber { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.PickupNumber);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DistributionCenter { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.DistributionCenter);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 SoldTo { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.SoldTo);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.Description);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.FirstName);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.MiddleName);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.LastName);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.Company);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.Street1);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.City);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.StateProvCode);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.PostalCode);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.CountryCode);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.Phone);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.Email);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.CreatedDate);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.Street2);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(DhlEcommerceAccountFieldIndex.Street3);}}
	}
	
	
}
