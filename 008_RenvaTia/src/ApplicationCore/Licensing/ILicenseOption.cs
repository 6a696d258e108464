namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// An option of a license
    /// </summary>
    public interface ILicenseOption
    {
        /// <summary>
        /// Description of the option
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Key of the option
        /// </summary>
        string Key { get; }
    }
}
