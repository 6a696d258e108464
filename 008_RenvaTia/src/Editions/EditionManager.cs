using System.Collections.Generic;
using System.Windows.Forms;
using Selteza.Shared.UI;
using RenvaTia.Data.Connection;

namespace RenvaTia.Editions
{
    /// <summary>
    /// Keeps the edition the program runs under: the restrictions of every store's edition together
    /// </summary>
    public partial class EditionManager
    {
        static List<Edition> storeEditions = new List<Edition>();
        static Edition active = new Edition();

        /// <summary>
        /// The one instance
        /// </summary>
        public static EditionManager Instance { get; } = new EditionManager();

        /// <summary>
        /// The editions of the stores, as last read
        /// </summary>
        internal static IReadOnlyList<Edition> StoreEditions => storeEditions;

        /// <summary>
        /// Read the editions when the program starts, if it starts on a database (else they are read after logon)
        /// </summary>
        public static void Initialize()
        {
            if (ConnectionManager3.HasActiveInstance())
            {
                UpdateRestrictions();
            }
        }

        /// <summary>
        /// Read every store's edition again and put their restrictions together
        /// </summary>
        public static void UpdateRestrictions()
        {
            List<Edition> editions = new List<Edition>();
            LoadStoreEditions(editions);
            SetStoreEditions(editions);
        }

        /// <summary>
        /// Fills the list with the edition of each store (EditionManager.Stores.cs; nothing while that file is out of the build)
        /// </summary>
        static partial void LoadStoreEditions(List<Edition> editions);

        /// <summary>
        /// Run under the given store editions
        /// </summary>
        internal static void SetStoreEditions(List<Edition> editions)
        {
            Edition combined = new Edition();
            editions.ForEach(combined.AddRestrictions);
            storeEditions = editions;
            active = combined;
        }

        /// <summary>
        /// The edition the program runs under
        /// </summary>
        public static EditionInfo GetActiveEdition() => new EditionInfo(active, storeEditions);

        /// <summary>
        /// The edition (all the restrictions together) the program runs under
        /// </summary>
        public static Edition GetActiveRestrictions() => active;

        /// <summary>
        /// The restriction the active edition puts on the feature for the given data
        /// </summary>
        public EditionRestriction GetOrCreateRestriction(EditionFeature feature, object data) => active.CheckRestriction(feature, data);

        /// <summary>
        /// Whether the restricted feature may be used; a forbidden one is told to the user
        /// </summary>
        public static bool EnforceCapabilities(IWin32Window owner, EditionRestriction restriction)
        {
            if (restriction.Level == EditionCheckResult.None || restriction.Level == EditionCheckResult.Allowed)
            {
                return true;
            }

            if (restriction.Level == EditionCheckResult.Forbidden && owner != null)
            {
                MessageHelper.ShowError(owner, "Your edition does not include this feature (" + restriction.Feature + ").");
            }

            return false;
        }
    }

    /// <summary>
    /// The edition the program runs under and the store editions it comes from
    /// </summary>
    public class EditionInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EditionInfo(Edition edition, IReadOnlyList<Edition> storeEditions)
        {
            Edition = edition;
            StoreEditions = storeEditions;
        }

        /// <summary>
        /// All the restrictions together
        /// </summary>
        public Edition Edition { get; }

        /// <summary>
        /// The editions of the stores
        /// </summary>
        public IReadOnlyList<Edition> StoreEditions { get; }
    }
}
