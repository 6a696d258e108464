using System;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Dimensions object
    /// </summary>
    public class PackageDimensions
    {
        double largest;
        double middle;
        double smallest;

        /// <summary>
        /// Longest side
        /// </summary>
        public double GetLargest() => largest;

        /// <summary>
        /// Set the longest side
        /// </summary>
        public void SetLargest(double value) => largest = value;

        /// <summary>
        /// Medium-length side
        /// </summary>
        public double GetMiddle() => middle;

        /// <summary>
        /// Set the medium-length side
        /// </summary>
        public void SetMiddle(double value) => middle = value;

        /// <summary>
        /// Shortest side
        /// </summary>
        public double GetSmallest() => smallest;

        /// <summary>
        /// Set the shortest side
        /// </summary>
        public void SetSmallest(double value) => smallest = value;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x">x-dimension</param>
        /// <param name="y">y-dimension</param>
        /// <param name="z">z-dimension</param>
        public PackageDimensions(double x, double y, double z)
        {
            double[] sides = { x, y, z };
            Array.Sort(sides);

            SetSmallest(sides[0]);
            SetMiddle(sides[1]);
            SetLargest(sides[2]);
        }

        /// <summary>
        /// Gets the girth (double the sum of the two shorter sides).
        /// </summary>
        public double Girth()
        {
            return 2 * (GetMiddle() + GetSmallest());
        }
    }
}
