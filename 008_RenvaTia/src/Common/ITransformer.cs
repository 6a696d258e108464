namespace RenvaTia.Common
{
    /// <summary>
    /// Transforms a value
    /// </summary>
    public interface ITransformer<TProcessor, TValue> where TProcessor : IValueProcessor<TValue>
    {
        /// <summary>
        /// Transform the given value
        /// </summary>
        TValue Transform(TValue value);
    }
}
