using RenvaTia.Stores;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// The store's TypeCode as the store type it names
    /// </summary>
    public partial class StoreEntity
    {
        /// <summary>
        /// The type of the store
        /// </summary>
        public StoreTypeCode StoreTypeCode
        {
            get { return (StoreTypeCode) TypeCode; }
            set { TypeCode = (int) value; }
        }
    }
}
