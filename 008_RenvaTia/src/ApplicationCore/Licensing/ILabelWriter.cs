namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Writes a label
    /// </summary>
    public interface ILabelWriter
    {
        /// <summary>
        /// The source is required here, unlike the optional default in GetDisplayName.
        /// </summary>
        void WriteLabel(string label, LicenseSource source);
    }
}
