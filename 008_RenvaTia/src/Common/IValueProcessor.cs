namespace RenvaTia.Common
{
    /// <summary>
    /// Processes a value
    /// </summary>
    public interface IValueProcessor<TObject>
    {
        /// <summary>
        /// Process the given value
        /// </summary>
        TObject ProcessValue(TObject value);
    }
}
