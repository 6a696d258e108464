using System;

namespace RenvaTia.Stores
{
    /// <summary>
    /// Marks a filter condition as belonging to one store type (its data is only there for stores of that type)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class StoreTypeFilterAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StoreTypeFilterAttribute(StoreTypeCode storeTypeCode)
        {
            StoreTypeCode = storeTypeCode;
        }

        /// <summary>
        /// The store type the condition belongs to
        /// </summary>
        public StoreTypeCode StoreTypeCode { get; }
    }
}
