namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity AmazonSWAProfileEntity
    /// </summary>
    public class AmazonSWAProfileFields
    {
        /// <summary>
        /// Creates a new AmazonSWAProfileEntity.ShippingProfileID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingProfileID
        {
            // ShippingProfileID identifies the shipping profile row that this
            // AmazonSWAProfileEntity record belongs to.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAProfileFieldIndex.ShippingProfileID);}
        }

        /// <summary>
        /// Creates a new AmazonSWAProfileEntity.AmazonSWAAccountID field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonSWAAccountID
        {
            // Joining on this field and AmazonSWAAccountFields.AmazonSWAAccountID links a profile
            // to its account.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAProfileFieldIndex.AmazonSWAAccountID);}
        }

        /// <summary>
        /// Creates a new AmazonSWAProfileEntity.Service field instance
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Service
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2) RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonSWAProfileFieldIndex.Service);}
        }
    }
}
