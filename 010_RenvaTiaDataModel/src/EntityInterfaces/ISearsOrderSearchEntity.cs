using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'SearsOrderSearch' in code.<br/><br/>
    /// </summary>
    public interface ISearsOrderSearchEntity
    {
        long SearsOrderSearchID {get;}
        /// <summary>
        /// OrderID and OriginalOrderID are separate keys, so they can hold different values for one
        /// row.
        /// </summary>
        long OrderID {get;}
        string PoNumber {get;}
        long OriginalOrderID {get;}
        ISearsOrderEntity SearsOrder { get; }

        ISearsOrderSearchEntity AsReadOnly();

        ISearsOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
