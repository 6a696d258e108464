using RenvaTia.Data.Model.EntityClasses;
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
    /// <summary>
    /// Factory class for the creation of AsendiaProfileEntity objects.<br/><br/>
    /// </summary>
    [Serializable]
    public class AsendiaProfileEntityFactory : EntityFactoryBase2<AsendiaProfileEntity>
    {
        /// <summary>
        /// Creates a new entity instance using the passed in fields
        /// </summary>
        /// <param name="fields">Fields to use</param>
        /// <returns>Entity object</returns>
        public override IEntity2 Create(IEntityFields2 fields)
        {
            return new AsendiaProfileEntity(fields);
        }
    }
}
