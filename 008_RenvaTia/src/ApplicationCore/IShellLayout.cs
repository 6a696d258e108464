using Divelements.SandRibbon;
using Selteza.Shared.ComponentRegistration;
using TD.SandDock;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Applies the layout of the shell
    /// </summary>
    [ComponentRegistrarF(SingleInstance = true)]
    public interface IShellLayout
    {
        /// <summary>
        /// Receives both the dock manager and the ribbon, so one call lays out both.
        /// </summary>
        void ApplyLayout(SandDockManager dockManager, Ribbon ribbon);
    }
}
