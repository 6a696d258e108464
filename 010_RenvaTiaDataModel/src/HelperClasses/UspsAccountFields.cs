using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UspsAccountEntity</summary>
	public partial class UspsAccountFields
	{
		/// <summary>Creates a new UspsAccountFields.UspsAccountID for use in a predicate or sort.</summary>
		public static EntityField2 UspsAccountID { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.UspsAccountID); } }

		/// <summary>Creates a new UspsAccountFields.RowVersion for use in a predicate or sort.</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.RowVersion); } }

		/// <summary>Creates a new UspsAccountFields.Description for use in a predicate or sort.</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Description); } }

		/// <summary>Creates a new UspsAccountFields.Username for use in a predicate or sort.</summary>
		public static EntityField2 Username { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Username); } }

		/// <summary>Creates a new UspsAccountFields.Password for use in a predicate or sort.</summary>
		public static EntityField2 Password { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Password); } }

		/// <summary>Creates a new UspsAccountFields.FirstName for use in a predicate or sort.</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.FirstName); } }

		/// <summary>Creates a new UspsAccountFields.MiddleName for use in a predicate or sort.</summary>
		public static EntityField2 MiddleName { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.MiddleName); } }

		/// <summary>Creates a new UspsAccountFields.LastName for use in a predicate or sort.</summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.LastName); } }

		/// <summary>Creates a new UspsAccountFields.Company for use in a predicate or sort.</summary>
		public static EntityField2 Company { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Company); } }

		/// <summary>Creates a new UspsAccountFields.Street1 for use in a predicate or sort.</summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Street1); } }

		/// <summary>Creates a new UspsAccountFields.Street2 for use in a predicate or sort.</summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Street2); } }

		/// <summary>Creates a new UspsAccountFields.Street3 for use in a predicate or sort.</summary>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Street3); } }

		/// <summary>Creates a new UspsAccountFields.City for use in a predicate or sort.</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.City); } }

		/// <summary>Creates a new UspsAccountFields.StateProvCode for use in a predicate or sort.</summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.StateProvCode); } }

		/// <summary>Creates a new UspsAccountFields.PostalCode for use in a predicate or sort.</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.PostalCode); } }

		/// <summary>Creates a new UspsAccountFields.CountryCode for use in a predicate or sort.</summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.CountryCode); } }

		/// <summary>Creates a new UspsAccountFields.Phone for use in a predicate or sort.</summary>
		public static EntityField2 Phone { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Phone); } }

		/// <summary>Creates a new UspsAccountFields.Email for use in a predicate or sort.</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Email); } }

		/// <summary>Creates a new UspsAccountFields.Website for use in a predicate or sort.</summary>
		public static EntityField2 Website { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.Website); } }

		/// <summary>Creates a new UspsAccountFields.MailingPostalCode for use in a predicate or sort.</summary>
		public static EntityField2 MailingPostalCode { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.MailingPostalCode); } }

		/// <summary>Creates a new UspsAccountFields.UspsReseller for use in a predicate or sort.</summary>
		public static EntityField2 UspsReseller { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.UspsReseller); } }

		/// <summary>Creates a new UspsAccountFields.ContractType for use in a predicate or sort.</summary>
		public static EntityField2 ContractType { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.ContractType); } }

		/// <summary>Creates a new UspsAccountFields.CreatedDate for use in a predicate or sort.</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.CreatedDate); } }

		/// <summary>Creates a new UspsAccountFields.PendingInitialAccount for use in a predicate or sort.</summary>
		public static EntityField2 PendingInitialAccount { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.PendingInitialAccount); } }

		/// <summary>Creates a new UspsAccountFields.GlobalPostAvailability for use in a predicate or sort.</summary>
		public static EntityField2 GlobalPostAvailability { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.GlobalPostAvailability); } }

		/// <summary>Creates a new UspsAccountFields.AcceptedFCMILetterWarning for use in a predicate or sort.</summary>
		public static EntityField2 AcceptedFCMILetterWarning { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.AcceptedFCMILetterWarning); } }

		/// <summary>Creates a new UspsAccountFields.DalvaVelCarrierId for use in a predicate or sort.</summary>
		public static EntityField2 DalvaVelCarrierId { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.DalvaVelCarrierId); } }

		/// <summary>Creates a new UspsAccountFields.HubVersion for use in a predicate or sort.</summary>
		public static EntityField2 HubVersion { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.HubVersion); } }

		/// <summary>Creates a new UspsAccountFields.HubCarrierId for use in a predicate or sort.</summary>
		public static EntityField2 HubCarrierId { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.HubCarrierId); } }

		/// <summary>Creates a new UspsAccountFields.IsNewPasswordEncrypted for use in a predicate or sort.</summary>
		public static EntityField2 IsNewPasswordEncrypted { get { return (EntityField2)EntityFieldFactory.Create(UspsAccountFieldIndex.IsNewPasswordEncrypted); } }

	}
}
