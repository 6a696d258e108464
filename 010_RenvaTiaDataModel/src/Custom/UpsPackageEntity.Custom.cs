using System;
using System.Linq;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// The package's measures as UPS local rating weighs them (sides in inches, weights in pounds)
    /// </summary>
    public partial class UpsPackageEntity
    {
        /// <summary>UPS divisor of length x width x height giving the dimensional weight</summary>
        private const double DimensionalDivisor = 139;

        private double[] SidesLongestFirst => new[] { DimsLength, DimsWidth, DimsHeight }.OrderByDescending(s => s).ToArray();

        /// <summary>The longest side</summary>
        public double LongestSide => SidesLongestFirst[0];

        /// <summary>The second longest side</summary>
        public double SecondLongestSize => SidesLongestFirst[1];

        /// <summary>Twice the sum of the two shorter sides</summary>
        public double Girth => 2 * (SidesLongestFirst[1] + SidesLongestFirst[2]);

        /// <summary>Length plus girth over 130 inches</summary>
        public bool IsLargePackage => LongestSide + Girth > 130;

        /// <summary>The package weight, with the dimensions profile's weight when it is to be added</summary>
        public double TotalWeight => Weight + (DimsAddWeight ? DimsWeight : 0);

        /// <summary>The greater of actual and dimensional weight, rounded up to the pound; a large package bills at least 90 pounds</summary>
        public int BillableWeight
        {
            get
            {
                double dimensional = Math.Ceiling(DimsLength) * Math.Ceiling(DimsWidth) * Math.Ceiling(DimsHeight) / DimensionalDivisor;
                int billable = (int) Math.Ceiling(Math.Max(TotalWeight, dimensional));
                return IsLargePackage ? Math.Max(billable, 90) : billable;
            }
        }
    }
}
