namespace Selteza.Shared.Enums
{
    /// <summary>
    /// Extensions methods for the CombineSplitStatusType enum
    /// </summary>
    public static class CombineSplitStatusExtensions
    {
        /// <summary>
        /// Turns the enum value into a combined value
        /// </summary>
        public static CombineSplitStatusType ToCombinedOrBoth(this CombineSplitStatusType val)
        {
            if (val == CombineSplitStatusType.None || val == CombineSplitStatusType.Combined)
            {
                return CombineSplitStatusType.Combined;
            }

            return CombineSplitStatusType.Both;
        }

        /// <summary>
        /// Ensure the enum is Combined or Both
        /// </summary>
        public static bool IsCombined(this CombineSplitStatusType val) =>
            val == CombineSplitStatusType.Combined || val == CombineSplitStatusType.Both;

        /// <summary>
        /// Turns the enum value into a split value
        /// </summary>
        public static CombineSplitStatusType ToSplitOrBoth(this CombineSplitStatusType val)
        {
            if (val == CombineSplitStatusType.None || val == CombineSplitStatusType.Split)
            {
                return CombineSplitStatusType.Split;
            }

            return CombineSplitStatusType.Both;
        }

        /// <summary>
        /// Ensure the enum is Split or Both
        /// </summary>
        public static bool IncludesSplit(this CombineSplitStatusType val) =>
            val == CombineSplitStatusType.Split || val == CombineSplitStatusType.Both;

        /// <summary>
        /// Is not none
        /// </summary>
        public static bool HasAnyStatus(this CombineSplitStatusType val) => val != CombineSplitStatusType.None;

        /// <summary>
        /// Is equal handles Both cases
        /// </summary>
        public static bool Overlaps(this CombineSplitStatusType val, CombineSplitStatusType target)
        {
            if (val == target)
            {
                return true;
            }

            if (val == CombineSplitStatusType.Both && target != CombineSplitStatusType.None)
            {
                return true;
            }

            if (target == CombineSplitStatusType.Both && val != CombineSplitStatusType.None)
            {
                return true;
            }

            return val == target;
        }
    }
}
