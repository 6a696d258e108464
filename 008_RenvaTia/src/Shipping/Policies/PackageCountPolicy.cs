namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// This class implements the logic for applying a rate count setting to the rate grid.
    /// </summary>
    public class PackageCountPolicy : IShipmentPolicy
    {
        private int minimumCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageCountPolicy()
        {
            SetMinimumCount(1);
        }

        /// <summary>
        /// Count to enforce
        /// </summary>
        public int GetCount()
        {
            return minimumCount;
        }

        /// <summary>
        /// Reads in a setting value
        /// </summary>
        public virtual void SetValue(string value)
        {
            int count = 0;
            if (int.TryParse(value, out count) && count > GetCount())
            {
                SetMinimumCount(count);
            }
        }

        /// <summary>
        /// Returns whether the given object can have the current setting applied
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual bool IsApplicable(object context)
        {
            return context is RenvaTia.Shipping.Editing.Rating.RateGrid;
        }

        /// <summary>
        /// Apply the necessary effect of this setting to the rate grid to which it is applied
        /// </summary>
        /// <param name="context">The rate grid to which to apply this setting</param>
        public virtual void Apply(object context)
        {
            RenvaTia.Shipping.Editing.Rating.RateGrid rateGrid = context as RenvaTia.Shipping.Editing.Rating.RateGrid;
            if (rateGrid != null)
            {
                rateGrid.MaxVisibleRates = GetCount();
                rateGrid.ApplyShowAllState();
                rateGrid.HideMoreRow = GetCount() == 1;
            }
        }

        private void SetMinimumCount(int value)
        {
            minimumCount = value;
        }
    }
}
