using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'SearsOrder' in code.<br/><br/>
    /// </summary>
    public interface ISearsOrderEntity : IOrderEntity
    {
        string PoNumber {get;}
        string PoNumberWithDate {get;}
        int LocationID {get;}
        /// <summary>
        /// Commission is decimal, so base-ten amounts are held without binary rounding.
        /// </summary>
        decimal Commission {get;}
        bool CustomerPickup {get;}
        IEnumerable<ISearsOrderSearchEntity> SearsOrderSearch { get; }

        /// <summary>
        /// A distinct name gives a copy typed as ISearsOrderEntity, alongside what IOrderEntity
        /// offers.
        /// </summary>
        ISearsOrderEntity AsReadOnlySearsOrder();

        ISearsOrderEntity AsReadOnlySearsOrder(IDictionary<object, object> objectMap);
    }
}
