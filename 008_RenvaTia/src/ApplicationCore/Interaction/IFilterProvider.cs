/*
 * Declares a filter provider for one EntityType and its FilterTargets, with asynchronous loading
 * and saving and members to unload, reset and release it.
 */
using System.Threading.Tasks;
using RenvaTia.Data.Grid;
using RenvaTia.Data.Model;
using RenvaTia.Filters;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Provides filters for a grid
    /// </summary>
    public interface IFilterProvider
    {
        void Reset();

        void Release();

        EntityType EntityType { get; }

        FilterTarget[] FilterTargets { get; }

        bool HasChanges { get; }

        /// <summary>
        /// Takes the grid's selection and returns a Task, as SaveAsync and LoadAsync also do.
        /// </summary>
        Task LoadForGridAsync(GridSelection selection);

        Task SaveAsync();

        Task LoadAsync();

        void Unload();
    }
}
