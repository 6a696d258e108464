namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity AmazonSWAAccountEntity
    /// </summary>
    public class AmazonSWAAccountFields
    {
        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.AmazonSWAAccountID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonSWAAccountID
        {
            // Each read returns a new field object for AmazonSWAAccountEntity, so settings made on
            // one result do not reach other queries.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.AmazonSWAAccountID);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.RowVersion field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            // RowVersion on this entity backs concurrency checks on update, as on the store
            // entity.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.RowVersion);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.DalvaVelCarrierId field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalvaVelCarrierId
        {
            // DalvaVelCarrierId is read from AmazonSWAAccountFieldIndex like every other getter
            // here; changing that index changes which column this property refers to.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.DalvaVelCarrierId);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.Description field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.Description);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.FirstName field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
        {
            // FirstName, MiddleName and LastName are separate columns, so a name search has to
            // combine predicates on each of them.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.FirstName);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.MiddleName field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MiddleName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.MiddleName);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.LastName field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.LastName);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.Company field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.Company);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.Street1 field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street1
        {
            // This entity exposes only Street1 as a street field, so a filter over several street
            // lines cannot be moved over from the store entity unchanged.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.Street1);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.City field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.City);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.StateProvCode field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.StateProvCode);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.PostalCode field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.PostalCode);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.CountryCode field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryCode
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.CountryCode);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.Email field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.Email);}
        }

        /// <summary>
        /// Creates a new AmazonSWAAccountEntity.Phone field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Phone
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAAccountFieldIndex.Phone);}
        }
    }
}
