using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Stores;

namespace RenvaTia.Editions
{
    /// <summary>
    /// The restrictions a store's edition (as its licence gives it) puts on the program. The plain Edition restricts nothing.
    /// </summary>
    public partial class Edition
    {
        readonly List<EditionRestriction> restrictions = new List<EditionRestriction>();

        /// <summary>
        /// An edition not tied to a store
        /// </summary>
        public Edition()
        {
        }

        /// <summary>
        /// The edition of the given store
        /// </summary>
        public Edition(StoreEntity store)
        {
            Store = store;
        }

        /// <summary>
        /// The store whose licence gave this edition
        /// </summary>
        public StoreEntity Store { get; }

        /// <summary>
        /// The premium features the edition turns on
        /// </summary>
        public EditionFeatures Features { get; } = new EditionFeatures();

        /// <summary>
        /// The restrictions the edition adds
        /// </summary>
        public IEnumerable<EditionRestriction> Restrictions => restrictions;

        /// <summary>
        /// Restrict the feature for the given data (a shipment type, a limit, a list of allowed values) to the given level
        /// </summary>
        protected void AddRestriction(EditionFeature feature, object data, EditionCheckResult level)
        {
            restrictions.Add(new EditionRestriction(feature, data, level));
        }

        /// <summary>
        /// Restrict the feature as a whole to the given level
        /// </summary>
        protected void AddRestriction(EditionFeature feature, EditionCheckResult level) => AddRestriction(feature, null, level);

        /// <summary>
        /// Take on the restrictions of another edition (the program is restricted by every store's edition)
        /// </summary>
        internal void AddRestrictions(Edition other) => restrictions.AddRange(other.restrictions);

        /// <summary>
        /// Gets the type of any default shipment we should create for this restriction level.
        /// </summary>
        public virtual ShipmentTypeCode? GetDefaultShipmentType() => null;

        /// <summary>
        /// The strictest restriction the edition puts on the feature for the given data; level None if it puts none
        /// </summary>
        public EditionRestriction CheckRestriction(EditionFeature feature, object data = null)
        {
            return restrictions.Where(r => r.Feature == feature && r.AppliesTo(data))
                .OrderByDescending(r => r.Level)
                .FirstOrDefault() ?? new EditionRestriction(feature, data, EditionCheckResult.None);
        }
    }

    /// <summary>
    /// One restriction of an edition: the feature, the data it keys on, and its level
    /// </summary>
    public class EditionRestriction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EditionRestriction(EditionFeature feature, object data, EditionCheckResult level)
        {
            Feature = feature;
            Data = data;
            Level = level;
        }

        /// <summary>
        /// The restricted feature
        /// </summary>
        public EditionFeature Feature { get; }

        /// <summary>
        /// What the restriction keys on: nothing (the whole feature), a value, a limit, or the allowed values
        /// </summary>
        public object Data { get; }

        /// <summary>
        /// How the feature is restricted
        /// </summary>
        public EditionCheckResult Level { get; }

        /// <summary>
        /// Whether the restriction applies to a use of the feature with the given data
        /// </summary>
        public bool AppliesTo(object value)
        {
            switch (Data)
            {
                case null:
                    return true;
                case StoreTypeCode storeType when storeType == StoreTypeCode.Invalid:
                    return true;
                case int limit when value is int count:
                    // A limit restricts once the count in use has reached it
                    return count >= limit;
                case IEnumerable<string> allowed when value is string item:
                    return !allowed.Contains(item);
                default:
                    return Equals(Data, value);
            }
        }
    }
}
