namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity AsendiaAccountEntity
	/// </summary>
	public class AsendiaAccountFields
	{
		#region Class Property Declarations

		/// <summary> 
		/// Property which represents the field AsendiaAccount.AsendiaAccountID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsendiaAccountID
		{
			// Every accessor in this class takes its member from AsendiaAccountFieldIndex, and the
			// cast to EntityField2 throws if the factory returns some other type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.AsendiaAccountID); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.RowVersion</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// A new field object comes back on each read, and nothing is shared between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.RowVersion); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.AccountNumber</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.AccountNumber); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.DalvaVelCarrierId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalvaVelCarrierId
		{
			// DalvaVelCarrierId keeps the casing of its index member. The accessor name and the
			// enum member have to match exactly for this to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.DalvaVelCarrierId); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.Description</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.Description); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.FirstName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{
			// FirstName, MiddleName and LastName are three fields, so a name search needs a
			// predicate on each one it should cover.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.FirstName); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.MiddleName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MiddleName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.MiddleName); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.LastName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.LastName); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.Company</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.Company); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.Street1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
		{
			// This entity has only Street1 here, unlike the store entity's three street lines.
			// Address filters written for the store need adjusting before they are reused on an
			// account.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.Street1); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.City</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.City); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.StateProvCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.StateProvCode); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.PostalCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.PostalCode); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.CountryCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.CountryCode); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.Email</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.Email); }
		}

		/// <summary> 
		/// Property which represents the field AsendiaAccount.Phone</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AsendiaAccountFieldIndex.Phone); }
		}

		#endregion

		#region Custom Entity Field Code

		#endregion

	}
}
