using System.ComponentModel;
using System.Reactive;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Loads the dashboard content
    /// </summary>
    public interface IDashboardContentLoader
    {
        /// <summary>
        /// Load the dashboard content
        /// </summary>
        Task<Unit> LoadContentAsync(ISynchronizeInvoke owner, IUserSettingsEntity userSettings);
    }

}
