using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;

namespace RenvaTia.OrderLookup
{
    /// <summary>
    /// A container module that registers the components of the order lookup mode; MainForm installs every such
    /// module into the order lookup's own lifetime scope
    /// </summary>
    [ComponentRegistrarF]
    public interface OrderLookupScope : IContainerModule
    {
    }
}
