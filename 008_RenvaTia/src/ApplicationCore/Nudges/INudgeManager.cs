using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// Manages nudges
    /// </summary>
    public interface INudgeManager
    {
        /// <summary>
        /// Processes the nudges for the given stores
        /// </summary>
        /// <param name="stores"></param>
        void ProcessNudgesForStores(IEnumerable<StoreEntity> stores);

        /// <summary>
        /// Gets the nudge of the given kind
        /// </summary>
        /// <param name="kind"></param>
        /// <returns></returns>
        Nudge GetNudge(NudgeKind kind);

        /// <summary>
        /// Shows the given nudge
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="nudge"></param>
        void ShowNudge(IWin32Window owner, Nudge nudge);
    }
}
