using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Interface for creating the first RenvaTia user
    /// </summary>
    [ComponentRegistrarF]
    public interface IDatabaseSetupDialog : IDialog
    {
        /// <summary>
        /// Was the user account created
        /// </summary>
        bool CanRetry { get; }
    }
}
