using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Nudges
{
    /// <summary>
    /// Holds the nudges the licence server has for the program's stores and shows them where they belong
    /// </summary>
    public static class NudgeManager
    {
        static readonly ILog log = LogManager.GetLogger(typeof(NudgeManager));
        static readonly object syncLock = new object();
        static List<Nudge> nudges = new List<Nudge>();

        // What an option reports to the licence server (not shipped: each is its own name, as AccountVersion's are)
        public const string CancelResultName = nameof(CancelResultName);
        public const string CountdownResultName = nameof(CountdownResultName);
        public const string DeferResultName = nameof(DeferResultName);

        /// <summary>
        /// Load the nudges of the given stores (the main window's first load)
        /// </summary>
        public static void Initialize(IEnumerable<StoreEntity> stores) => Refresh(stores);

        /// <summary>
        /// Ask the licence server again for the nudges of the given stores; a store it answers no nudges for adds none
        /// </summary>
        public static void Refresh(IEnumerable<StoreEntity> stores)
        {
            List<Nudge> loaded = new List<Nudge>();

            foreach (StoreEntity store in stores)
            {
                try
                {
                    loaded.AddRange(InsurancePolicyProvider.GetNudges(store).Where(x => loaded.All(y => y.NudgeID != x.NudgeID)));
                }
                catch (Exception ex) when (ex is RenvaTiaLicenseException || ex is TangoException)
                {
                    log.Error($"Could not load the nudges of store {store.StoreID}", ex);
                }
            }

            lock (syncLock)
            {
                nudges = loaded;
            }
        }

        /// <summary>
        /// The nudges to show at the given place
        /// </summary>
        public static IEnumerable<Nudge> GetNudges(NudgeKind kind)
        {
            lock (syncLock)
            {
                return nudges.Where(x => x.NudgeKind == kind).ToList();
            }
        }

        /// <summary>
        /// The first nudge to show at the given place, or null
        /// </summary>
        public static Nudge GetNudge(NudgeKind kind) => GetNudges(kind).FirstOrDefault();

        /// <summary>
        /// Show each of the nudges in turn
        /// </summary>
        public static void ShowNudge(IWin32Window owner, IEnumerable<Nudge> toShow)
        {
            foreach (Nudge nudge in toShow.ToList())
            {
                ShowNudge(owner, nudge);
            }
        }

        /// <summary>
        /// Show the nudge (none if null); once shown it is not shown again until the licence server sends it again
        /// </summary>
        public static void ShowNudge(IWin32Window owner, Nudge nudge)
        {
            if (nudge == null)
            {
                return;
            }

            lock (syncLock)
            {
                nudges.Remove(nudge);
            }

            using (NudgeDialog dialog = new NudgeDialog(nudge))
            {
                dialog.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Report the chosen option, with its Result, to the licence server
        /// </summary>
        public static void Dismiss(this NudgeOption option) => InsurancePolicyProvider.SaveNudgeResult(option);
    }
}
