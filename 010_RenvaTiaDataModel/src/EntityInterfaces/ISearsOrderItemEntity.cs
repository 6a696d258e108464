using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'SearsOrderItem' in code.<br/><br/>
    /// </summary>
    public interface ISearsOrderItemEntity : IOrderItemEntity
    {
        int LineNumber {get;}
        string ItemID {get;}
        /// <summary>
        /// Commission and Shipping are decimal, so base-ten amounts are stored without binary
        /// rounding.
        /// </summary>
        decimal Commission {get;}
        decimal Shipping {get;}
        string OnlineStatus {get;}

        ISearsOrderItemEntity AsReadOnlySearsOrderItem();

        ISearsOrderItemEntity AsReadOnlySearsOrderItem(IDictionary<object, object> objectMap);
    }
}
