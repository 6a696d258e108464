namespace RenvaTia.Common
{
    /// <summary>
    /// Filter over a list of names
    /// </summary>
    public interface IStringListFilter
    {
        /// <summary>
        /// Gets whether this is supported.
        /// </summary>
        bool IsSupported();

        /// <summary>
        /// Gets whether this is enabled.
        /// </summary>
        bool IsEnabled();

        /// <summary>
        /// Gets the supported names.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> GetSupportedNames();
    }
}
