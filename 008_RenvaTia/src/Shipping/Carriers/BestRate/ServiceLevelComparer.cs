using System.Collections.Generic;
using RenvaTia.Shipping.Editing.Enums;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// Orders service levels from the fastest to the slowest (Anytime last)
    /// </summary>
    public class ServiceLevelComparer : IComparer<TransitTime>
    {
        /// <summary>
        /// Compare two service levels by how fast they deliver
        /// </summary>
        public int Compare(TransitTime x, TransitTime y) => Rank(x).CompareTo(Rank(y));

        private static int Rank(TransitTime serviceLevel)
        {
            switch (serviceLevel)
            {
                case TransitTime.OneDay: return 1;
                case TransitTime.TwoDays: return 2;
                case TransitTime.ThreeDays: return 3;
                case TransitTime.TwoToSevenDays: return 4;
                case TransitTime.FourToSevenDays: return 5;
                default: return 6;
            }
        }
    }
}
