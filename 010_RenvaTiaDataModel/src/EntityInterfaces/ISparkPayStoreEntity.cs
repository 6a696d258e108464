using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'SparkPayStore' in code.<br/><br/>
    /// </summary>
    public interface ISparkPayStoreEntity : IStoreEntity
    {
        string Token {get;}
        string StoreUrl {get;}
        /// <summary>
        /// StatusCodes is a single string; its format is not defined by this contract.
        /// </summary>
        string StatusCodes {get;}

        ISparkPayStoreEntity AsReadOnlySparkPayStore();

        ISparkPayStoreEntity AsReadOnlySparkPayStore(IDictionary<object, object> objectMap);
    }
}
