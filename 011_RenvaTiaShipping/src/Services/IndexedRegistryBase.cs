using Autofac.Features.Indexed;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Hands out the service registered under a key
    /// </summary>
    public interface IIndexedRegistry<TKey, TValue>
    {
        /// <summary>
        /// The service registered under the key
        /// </summary>
        TValue Get(TKey key);
    }

    /// <summary>
    /// Registry over the container's keyed registrations of TValue
    /// </summary>
    public abstract class IndexedRegistryBase<TKey, TValue> : IIndexedRegistry<TKey, TValue>
    {
        private readonly IIndex<TKey, TValue> index;

        protected IndexedRegistryBase(IIndex<TKey, TValue> index)
        {
            this.index = index;
        }

        public TValue Get(TKey key) => index[key];
    }
}
