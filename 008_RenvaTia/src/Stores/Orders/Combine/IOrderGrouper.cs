/*
 * Generic contract that asynchronously groups orders starting from one root order entity and
 * returns items of type T.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Orders.Combine
{
    public interface IOrderGrouper<T>
    {
        Task<IEnumerable<T>> GroupOrdersAsync(IOrderEntity rootEntity);
    }
}
