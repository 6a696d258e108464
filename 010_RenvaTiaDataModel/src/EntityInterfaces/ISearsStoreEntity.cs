using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'SearsStore' in code.<br/><br/>
    /// </summary>
    public interface ISearsStoreEntity : IStoreEntity
    {
        string SearsEmail {get;}
        /// <summary>
        /// Any holder of this interface can read Password and SecretKey as plain strings.
        /// </summary>
        string Password {get;}
        string SecretKey {get;}
        string SellerID {get;}

        ISearsStoreEntity AsReadOnlySearsStore();

        ISearsStoreEntity AsReadOnlySearsStore(IDictionary<object, object> objectMap);
    }
}
