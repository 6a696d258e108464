using System.Reflection;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// The program's assembly version
    /// </summary>
    public interface IVersionLookup
    {
        /// <summary>
        /// The name of the program's assembly, with its version
        /// </summary>
        AssemblyName GetAssemblyVersion();
    }
}
