namespace RenvaTia.Common
{
    /// <summary>
    /// Maps a value
    /// </summary>
    public interface IMapper<TFactory, TValue> where TFactory : IResultFactory<TValue>
    {
        /// <summary>
        /// Map the given value
        /// </summary>
        IStringListFilter Map2(TValue value);
    }
}
