using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity IParcelAccountEntity</summary>
	public class IParcelAccountFields
	{
		/// <summary>IParcelAccountID field. </summary>
		public static EntityField2 IParcelAccountID { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.IParcelAccountID);}}

		/// <summary>RowVersion field. </summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.RowVersion);}}

		/// <summary>Username field. </summary>
		public static EntityField2 Username { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Username);}}

		/// <summary>Password field. </summary>
		public static EntityField2 Password { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Password);}}

		/// <summary>Description field. </summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Description);}}

		/// <summary>FirstName field. </summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.FirstName);}}

		/// <summary>MiddleName field. </summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.MiddleName);}}

		/// <summary>LastName field. </summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.LastName);}}

		/// <summary>Company field. </summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Company);}}

		/// <summary>Street1 field. </summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Street1);}}

		/// <summary>Street2 field. </summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Street2);}}

		/// <summary>City field. </summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.City);}}

		/// <summary>StateProvCode field. </summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.StateProvCode);}}

		/// <summary>PostalCode field. </summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.PostalCode);}}

		/// <summary>CountryCode field. </summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.CountryCode);}}

		/// <summary>Phone field. </summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Phone);}}

		/// <summary>Email field. </summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Email);}}

		/// <summary>Website field. </summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(IParcelAccountFieldIndex.Website);}}
	}
}
