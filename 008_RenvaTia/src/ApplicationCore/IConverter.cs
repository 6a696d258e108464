namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Converts one value into another
    /// </summary>
    public interface IConverter<TSource, TResult>
    {
        /// <summary>
        /// Convert the value
        /// </summary>
        TResult Convert(TSource source);
    }
}
