using System;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// A scope over the program's database connection (a busy lock, or none), ended by disposing it
    /// </summary>
    public interface IConnectionScope : IDisposable
    {
    }
}
