namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
    using System;
    using System.Collections.Generic;
    using RenvaTia.Data.Model.EntityInterfaces;

    /// <summary>
    /// ReadOnly implementation of the BestRateExcludedAccountEntity. This class is read-only and can't be modified.<br/><br/>Generated code.
    /// </summary>
    [Serializable]
    public class ReadOnlyBestRateExcludedAccountEntity : IBestRateExcludedAccountEntity
    {
        private readonly Int64 _baseCarrierAccountID;

        /// <summary> CTor
        /// This is the copy constructor used for the clone of objects.
        /// </summary>
        /// <param name="entityToCopy">Entity to copy fields from</param>
        /// <param name="objectMap">Object map containing objects that are created in deep copies</param>
        /// <exception cref="ArgumentNullException">When any of the datasources is null</exception>
        /// <exception cref="ArgumentException">When any of the datasources is not compatible with this entity</exception>
        internal ReadOnlyBestRateExcludedAccountEntity(IBestRateExcludedAccountEntity entityToCopy, IDictionary<object, object> objectMap)
        {
            if(entityToCopy==null)
            {
                throw new ArgumentNullException("entityToCopy", "This parameter can't be null");
            }
            if(objectMap==null)
            {
                throw new ArgumentNullException("objectMap", "This parameter can't be null");
            }

            if(objectMap.ContainsKey(entityToCopy) && objectMap[entityToCopy]==null)
            {
                objectMap[entityToCopy] = this;
            }
            _baseCarrierAccountID = entityToCopy.AccountID;
        }

        /// <summary>Gets the BaseCarrierAccountID field. Will throw an exception if the object isn't a new object and the field wasn't included in the actual query and the field was mandatory.</summary>
        public Int64 AccountID { get { return _baseCarrierAccountID; } }

        /// <summary> Returns itself because ReadOnly objects can't be changed.</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public virtual IBestRateExcludedAccountEntity AsReadOnly()
        {
            return this;
        }
        
        /// <summary> Clones itself, using the passed in objectMap dictionary for tracking already visited objects and creating the clones</summary>
        /// <returns>Returns itself because ReadOnly objects can't be changed.</returns>
        public virtual IBestRateExcludedAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
        {
            return this;
        }
    }
}
