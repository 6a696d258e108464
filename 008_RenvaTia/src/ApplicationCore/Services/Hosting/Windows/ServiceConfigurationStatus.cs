using System.ComponentModel;

namespace RenvaTia.ApplicationCore.Services.Hosting.Windows
{
    /// <summary>
    /// Outcomes of configuring a service's account and recovery, with the text ServiceRecovery reports
    /// (InstallAndStartArguments formats the account as domain\user; DefaultUsername is the local machine's domain)
    /// </summary>
    public enum ServiceConfigurationStatus
    {
        [Description("The service could not be configured: access was denied. Run RenvaTia as an administrator.")]
        Unauthorized,

        [Description("The service could not be configured.")]
        Unknown,

        [Description("The RenvaTia service was not found. ")]
        ServiceNotFound,

        [Description(@"{0}\{1}")]
        InstallAndStartArguments,

        [Description(".")]
        DefaultUsername
    }
}
