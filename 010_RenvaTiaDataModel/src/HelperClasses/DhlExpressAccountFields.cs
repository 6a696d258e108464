using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DhlExpressAccountEntity</summary>
	public class DhlExpressAccountFields
	{
		/// <summary>Creates a new DhlExpressAccountFields Class</summary>
		public DhlExpressAccountFields() { }
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DhlExpressAccountID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.DhlExpressAccountID);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.RowVersion);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 AccountNumber { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.AccountNumber);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 DalvaVelCarrierId { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.DalvaVelCarrierId);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.Description);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.FirstName);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.MiddleName);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.LastName);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.Company);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.Street1);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.City);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.StateProvCode);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.PostalCode);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.CountryCode);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.Email);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.Phone);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 UspsAccountId { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.UspsAccountId);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 HubVersion { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.HubVersion);}}
		/// <summary>Gets the EntityField2 object of the requested field.</summary>
		public static EntityField2 HubCarrierId { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressAccountFieldIndex.HubCarrierId);}}
	}
	
	
}
