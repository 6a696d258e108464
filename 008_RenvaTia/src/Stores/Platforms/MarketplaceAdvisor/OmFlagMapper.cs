/*
 * Translates between Marketplace Advisor flag definitions, a SandGrid of checkbox rows and
 * ListingFieldFlags bit sets. Flag names for a store are fetched once per username and kept in a
 * shared, locked dictionary. PopulateGrid and PopulateGridFromFlags turn those names into rows
 * tagged with a ListingFieldFlags bit and pre-checked from a given bit set, and ReadGridFlags ORs
 * the tags of checked rows back together. ToOrderFlags converts a download bit set and a predefine
 * bit set into the On, Off and NoChange states for an order, using the same bit-to-flag pairing as
 * the grid.
 */
using Divelements.SandGrid;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using System.Collections.Generic;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Helper methods to provide operations for the FlagGridControl
    /// </summary>
    public static class OmFlagMapper
    {
        /// <summary>
        /// Keyed by store Username, so stores with the same username share one set of flag names.
        /// GetOmFlags adds entries, and nothing in this class removes or refreshes them; all access
        /// goes through a lock on this dictionary.
        /// </summary>
        static Dictionary<string, OMFlags> flagCache = new Dictionary<string, OMFlags>();

        /// <summary>
        /// Load the flag values from the store, predefined default and custom, into the checkbox grid
        /// </summary>
        public static void PopulateGrid(MarketplaceAdvisorStoreEntity store, ListingFieldFlags downloadFlags, SandGrid dirtyFlagsGrid, bool includeSpecial)
        {
            // Clearing here makes a reload replace the rows, because PopulateGridFromFlags only
            // appends.
            dirtyFlagsGrid.Rows.Clear();
            // GetOmFlags may block on a web download.
            PopulateGridFromFlags(GetOmFlags(store), downloadFlags, dirtyFlagsGrid, includeSpecial);
        }

        /// <summary>
        /// Load the flag values from the store, predefined default and custom, into the checkbox grid
        /// </summary>
        public static void PopulateGridFromFlags(OMFlags flags, ListingFieldFlags loadFlags, SandGrid dirtyFlagsGrid, bool includeSpecial)
        {
            // The three special rows come first and use fixed description names. Each is tied to a
            // bit that ToOrderFlags maps back to the same order flag: PaymentCleared to
            // ShippingTemplate, PaymentMethodChanged to ReturnPolicy, and OrderPartiallyShipped to
            // Variations.
            if (includeSpecial)
            {
                AddRow(dirtyFlagsGrid, loadFlags, EnumDescriptions.GetDescription(MarketplaceAdvisorDirtyFlags.PaymentCleared), ListingFieldFlags.ShippingTemplate);
                AddRow(dirtyFlagsGrid, loadFlags, EnumDescriptions.GetDescription(MarketplaceAdvisorDirtyFlags.PaymentMethodChanged), ListingFieldFlags.ReturnPolicy);
                AddRow(dirtyFlagsGrid, loadFlags, EnumDescriptions.GetDescription(MarketplaceAdvisorDirtyFlags.OrderPartiallyShipped), ListingFieldFlags.Variations);
            }

            // Custom names 1 to 10 are paired in order with the bits Title through Condition.
            // ToOrderFlags uses the same pairing for Flag1Status through Flag10Status, so the two
            // lists must change together.
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName1, ListingFieldFlags.Title);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName2, ListingFieldFlags.Description);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName3, ListingFieldFlags.Price);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName4, ListingFieldFlags.Quantity);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName5, ListingFieldFlags.Images);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName6, ListingFieldFlags.Weight);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName7, ListingFieldFlags.Brand);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName8, ListingFieldFlags.Upc);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName9, ListingFieldFlags.Category);
            AddRow(dirtyFlagsGrid, loadFlags, flags.FlagName10, ListingFieldFlags.Condition);
        }

        /// <summary>
        /// Get the flags selected in the grid
        /// </summary>
        public static ListingFieldFlags ReadGridFlags(SandGrid flagsGrid)
        {
            // Each row's Tag must be a ListingFieldFlags set by AddRow for the unboxing to int to
            // work. Example: checked rows tagged Title and Price give Title | Price; with nothing
            // checked the result is 0.
            int loadFlags = 0;
            foreach (GridRow row in flagsGrid.Rows)
            {
                if (row.Checked)
                {
                    loadFlags |= (int) row.Tag;
                }
            }

            return (ListingFieldFlags) loadFlags;
        }

        /// <summary>
        /// Get or download and get the flags for a store
        /// </summary>
        public static OMFlags GetOmFlags(MarketplaceAdvisorStoreEntity store)
        {
            lock (flagCache)
            {
                // The download runs while the lock is held, so concurrent callers for any store
                // wait on it. If FetchCustomFlags throws, nothing is cached and the next call
                // tries again.
                if (!flagCache.TryGetValue(store.Username, out OMFlags flags))
                {
                    flags = MarketplaceAdvisorWebClient.CreateInAppDomain(store).FetchCustomFlags();
                    flagCache[store.Username] = flags;
                }

                return flags;
            }
        }

        /// <summary>
        /// Add a row who's value can be used for flags
        /// </summary>
        private static void AddRow(SandGrid dirtyFlagsGrid, ListingFieldFlags loadFlags, string name, ListingFieldFlags flagValue)
        {
            // A null or empty name adds no row, so that slot's bit can never be checked or
            // returned by ReadGridFlags.
            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            GridRow row = new GridRow(name);
            row.Tag = flagValue;

            // Example: loadFlags of Title | Price checks the Title and Price rows and leaves every
            // other row unchecked.
            if (HasFlag(loadFlags, flagValue))
            {
                row.Checked = true;
            }

            dirtyFlagsGrid.Rows.Add(row);
        }

        /// <summary>
        /// Do the two flags overlap
        /// </summary>
        private static bool HasFlag(ListingFieldFlags flags1, ListingFieldFlags flags2)
        {
            // True only when every bit of flags2 is set in flags1, not on a partial overlap; a
            // flags2 of 0 always returns true. Example: with flags1 = Title | Price, a flags2 of
            // Price gives true and a flags2 of Price | Images gives false.
            return (flags1 & flags2) == flags2;
        }

        /// <summary>
        /// Get a flag collection with the downloaded and predefined values to send to Marketplace Advisor
        /// </summary>
        [ResultCache]
        [ActionTiming]
        public static OMOrderFlags ToOrderFlags(ListingFieldFlags downloadFlags, ListingFieldFlags predefineFlags)
        {
            // Every state starts at NoChange, so a flag whose bit is in neither input stays
            // NoChange.
            OMOrderFlags orderFlags = new OMOrderFlags()
            {
                PaymentCleared = FlagState.NoChange,
                PaymentMethodChanged = FlagState.NoChange,
                OrderPartiallyShipped = FlagState.NoChange,
                FlagStatuses = new OMCustomFlags()
                {
                    Flag1Status = FlagState.NoChange,
                    Flag2Status = FlagState.NoChange,
                    Flag3Status = FlagState.NoChange,
                    Flag4Status = FlagState.NoChange,
                    Flag5Status = FlagState.NoChange,
                    Flag6Status = FlagState.NoChange,
                    Flag7Status = FlagState.NoChange,
                    Flag8Status = FlagState.NoChange,
                    Flag9Status = FlagState.NoChange,
                    Flag10Status = FlagState.NoChange
                }
            };

            // Download bits switch the matching order flags On, using the same pairing as
            // PopulateGridFromFlags.
            if (HasFlag(downloadFlags, ListingFieldFlags.ShippingTemplate))
            {
                orderFlags.PaymentCleared = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.ReturnPolicy))
            {
                orderFlags.PaymentMethodChanged = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Variations))
            {
                orderFlags.OrderPartiallyShipped = FlagState.On;
            }

            if (HasFlag(downloadFlags, ListingFieldFlags.Title))
            {
                orderFlags.FlagStatuses.Flag1Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Description))
            {
                orderFlags.FlagStatuses.Flag2Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Price))
            {
                orderFlags.FlagStatuses.Flag3Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Quantity))
            {
                orderFlags.FlagStatuses.Flag4Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Images))
            {
                orderFlags.FlagStatuses.Flag5Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Weight))
            {
                orderFlags.FlagStatuses.Flag6Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Brand))
            {
                orderFlags.FlagStatuses.Flag7Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Upc))
            {
                orderFlags.FlagStatuses.Flag8Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Category))
            {
                orderFlags.FlagStatuses.Flag9Status = FlagState.On;
            }
            if (HasFlag(downloadFlags, ListingFieldFlags.Condition))
            {
                orderFlags.FlagStatuses.Flag10Status = FlagState.On;
            }

            // Predefine bits are applied after download bits and set Off, so a bit present in both
            // inputs ends Off. Example: downloadFlags Title | Price with predefineFlags Price
            // gives Flag1Status On, Flag3Status Off and every other state NoChange.
            if (HasFlag(predefineFlags, ListingFieldFlags.ShippingTemplate))
            {
                orderFlags.PaymentCleared = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.ReturnPolicy))
            {
                orderFlags.PaymentMethodChanged = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Variations))
            {
                orderFlags.OrderPartiallyShipped = FlagState.Off;
            }

            if (HasFlag(predefineFlags, ListingFieldFlags.Title))
            {
                orderFlags.FlagStatuses.Flag1Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Description))
            {
                orderFlags.FlagStatuses.Flag2Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Price))
            {
                orderFlags.FlagStatuses.Flag3Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Quantity))
            {
                orderFlags.FlagStatuses.Flag4Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Images))
            {
                orderFlags.FlagStatuses.Flag5Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Weight))
            {
                orderFlags.FlagStatuses.Flag6Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Brand))
            {
                orderFlags.FlagStatuses.Flag7Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Upc))
            {
                orderFlags.FlagStatuses.Flag8Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Category))
            {
                orderFlags.FlagStatuses.Flag9Status = FlagState.Off;
            }
            if (HasFlag(predefineFlags, ListingFieldFlags.Condition))
            {
                orderFlags.FlagStatuses.Flag10Status = FlagState.Off;
            }

            return orderFlags;
        }
    }
}
