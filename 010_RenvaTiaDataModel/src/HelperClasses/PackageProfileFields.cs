namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PackageProfileEntity
    /// </summary>
    public class PackageProfileFields
    {
        /// <summary>
        /// Creates a new EntityField2 for the PackageProfileID field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the PackageProfileID field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackageProfileID
        {
            // Every get builds a fresh field through the factory rather than returning a cached
            // instance, so a caller may alias or alter the returned field in one query without it
            // leaking into other queries that read this property.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.PackageProfileID)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the ShippingProfileID field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the ShippingProfileID field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingProfileID
        {
            // The cast to EntityField2 relies on the factory returning that concrete type for a
            // PackageProfileFieldIndex value; a different type would make this getter throw
            // InvalidCastException at runtime, not at compile time.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.ShippingProfileID)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the Weight field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the Weight field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
        {
            // Each property is bound to its field only through the enum member passed in, so
            // renaming or reordering PackageProfileFieldIndex changes which column this handle
            // refers to.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.Weight)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the DimsProfileID field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the DimsProfileID field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsProfileID
        {
            // Like the other handles, this one identifies the column for predicates, sorts and
            // projections; it carries no value from any loaded entity.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.DimsProfileID)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the DimsLength field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the DimsLength field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsLength
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.DimsLength)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the DimsWidth field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the DimsWidth field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWidth
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.DimsWidth)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the DimsHeight field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the DimsHeight field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsHeight
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.DimsHeight)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the DimsWeight field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the DimsWeight field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsWeight
        {
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.DimsWeight)); }
        }
        /// <summary>
        /// Creates a new EntityField2 for the DimsAddWeight field.
        /// </summary>
        /// <returns>An EntityField2 which refers to the DimsAddWeight field.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DimsAddWeight
        {
            // All references use global:: so that a type or namespace in this assembly named like
            // SD or RenvaTia cannot capture the lookup and resolve to a different factory or enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create((global::RenvaTia.Data.Model.PackageProfileFieldIndex.DimsAddWeight)); }
        }
    }
}
