using Autofac;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// The licence of this database
    /// </summary>
    public static class LicenseUtility
    {
        /// <summary>
        /// The licence key of this database
        /// </summary>
        public static string GetLicenseKey() => ApplicationContainer.GetContainer().Resolve<IDisplayFormatter>().GetDisplayName();
    }
}
