namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Address validation unit of work
    /// </summary>
    public abstract class AddressValidationRequest2
    {
        /// <summary>
        /// Entity whose address was validated
        /// </summary>
        private SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity;

        /// <summary>
        /// Validated address
        /// </summary>
        private RenvaTia.Data.Model.EntityClasses.ValidatedAddressEntity validationStatusEntity;

        /// <summary>
        /// Suggestions validated address entities
        /// </summary>
        private System.Collections.Generic.IEnumerable<RenvaTia.Data.Model.EntityClasses.ValidatedAddressEntity> suggestionEntities;

        /// <summary>
        /// Save the unit of work to the repository
        /// </summary>
        public abstract void SaveToDatabase(RenvaTia.Data.Connection.DataConnection2 adapter);

        /// <summary>
        /// Initializes a new instance of the <see cref="AddressValidationRequest2"/> class.
        /// </summary>
        protected AddressValidationRequest2()
        {
            SetValidatedAddresses(new System.Collections.Generic.List<RenvaTia.Data.Model.EntityClasses.ValidatedAddressEntity>());
        }

        /// <summary>
        /// Gets the entity whose address was validated
        /// </summary>
        public SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 GetEntity()
        {
            return entity;
        }

        /// <summary>
        /// Sets the entity whose address was validated
        /// </summary>
        protected void SetEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 value)
        {
            entity = value;
        }

        /// <summary>
        /// Gets the validated address
        /// </summary>
        public RenvaTia.Data.Model.EntityClasses.ValidatedAddressEntity GetValidatedAddress()
        {
            return validationStatusEntity;
        }

        /// <summary>
        /// Sets the validated address
        /// </summary>
        protected void SetValidatedAddress(RenvaTia.Data.Model.EntityClasses.ValidatedAddressEntity value)
        {
            validationStatusEntity = value;
        }

        /// <summary>
        /// Gets the suggested validated addresses
        /// </summary>
        public System.Collections.Generic.IEnumerable<RenvaTia.Data.Model.EntityClasses.ValidatedAddressEntity> GetValidatedAddresses()
        {
            return suggestionEntities;
        }

        /// <summary>
        /// Sets the suggested validated addresses
        /// </summary>
        protected void SetValidatedAddresses(System.Collections.Generic.IEnumerable<RenvaTia.Data.Model.EntityClasses.ValidatedAddressEntity> value)
        {
            suggestionEntities = value;
        }

        /// <summary>
        /// Prefix
        /// </summary>
        public string GetAddressPrefix()
        {
            return "Ship";
        }
    }
}
