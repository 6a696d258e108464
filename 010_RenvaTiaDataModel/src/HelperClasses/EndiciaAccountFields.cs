namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EndiciaAccountEntity</summary>
	public class EndiciaAccountFields
	{
		/// <summary>Creates a new EndiciaAccountEntity.EndiciaAccountID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndiciaAccountID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.EndiciaAccountID); } }
		/// <summary>Creates a new EndiciaAccountEntity.EndiciaReseller field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndiciaReseller { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.EndiciaReseller); } }
		/// <summary>Creates a new EndiciaAccountEntity.AccountNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.AccountNumber); } }
		/// <summary>Creates a new EndiciaAccountEntity.SignupConfirmation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignupConfirmation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.SignupConfirmation); } }
		/// <summary>Creates a new EndiciaAccountEntity.WebPassword field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WebPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.WebPassword); } }
		/// <summary>Creates a new EndiciaAccountEntity.ApiInitialPassword field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiInitialPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.ApiInitialPassword); } }
		/// <summary>Creates a new EndiciaAccountEntity.ApiUserPassword field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiUserPassword { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.ApiUserPassword); } }
		/// <summary>Creates a new EndiciaAccountEntity.AccountType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.AccountType); } }
		/// <summary>Creates a new EndiciaAccountEntity.TestAccount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TestAccount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.TestAccount); } }
		/// <summary>Creates a new EndiciaAccountEntity.CreatedByRenvaTia field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByRenvaTia { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.CreatedByRenvaTia); } }
		/// <summary>Creates a new EndiciaAccountEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Description); } }
		/// <summary>Creates a new EndiciaAccountEntity.FirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.FirstName); } }
		/// <summary>Creates a new EndiciaAccountEntity.LastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.LastName); } }
		/// <summary>Creates a new EndiciaAccountEntity.Company field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Company); } }
		/// <summary>Creates a new EndiciaAccountEntity.Street1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Street1); } }
		/// <summary>Creates a new EndiciaAccountEntity.Street2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Street2); } }
		/// <summary>Creates a new EndiciaAccountEntity.Street3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Street3); } }
		/// <summary>Creates a new EndiciaAccountEntity.City field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.City); } }
		/// <summary>Creates a new EndiciaAccountEntity.StateProvCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.StateProvCode); } }
		/// <summary>Creates a new EndiciaAccountEntity.PostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.PostalCode); } }
		/// <summary>Creates a new EndiciaAccountEntity.CountryCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.CountryCode); } }
		/// <summary>Creates a new EndiciaAccountEntity.Phone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Phone); } }
		/// <summary>Creates a new EndiciaAccountEntity.Fax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Fax); } }
		/// <summary>Creates a new EndiciaAccountEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.Email); } }
		/// <summary>Creates a new EndiciaAccountEntity.MailingPostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MailingPostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.MailingPostalCode); } }
		/// <summary>Creates a new EndiciaAccountEntity.ScanFormAddressSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScanFormAddressSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.ScanFormAddressSource); } }
		/// <summary>Creates a new EndiciaAccountEntity.AcceptedFCMILetterWarning field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcceptedFCMILetterWarning { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.AcceptedFCMILetterWarning); } }
		/// <summary>Creates a new EndiciaAccountEntity.HubVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.HubVersion); } }
		/// <summary>Creates a new EndiciaAccountEntity.HubCarrierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubCarrierId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.HubCarrierId); } }
		/// <summary>Creates a new EndiciaAccountEntity.IsNewPasswordEncrypted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNewPasswordEncrypted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(EndiciaAccountFieldIndex.IsNewPasswordEncrypted); } }
	}
}
