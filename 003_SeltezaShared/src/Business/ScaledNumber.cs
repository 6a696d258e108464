using System;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// Container for a number and its representation in whole units and sixteenths
    /// </summary>
    public class ScaledNumber
    {
        private readonly double toConvert;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScaledNumber(double convertTo)
        {
            toConvert = convertTo;
        }

        /// <summary>
        /// Get the value as given
        /// </summary>
        public double GetValue()
        {
            return toConvert;
        }

        /// <summary>
        /// Get the whole part of the value
        /// </summary>
        public int GetWholePart()
        {
            return (int)Math.Floor(toConvert);
        }

        /// <summary>
        /// Get the fractional part of the value in sixteenths
        /// </summary>
        public double GetFractionalSixteenths()
        {
            double integerpart = Math.Floor(toConvert);
            return (toConvert - integerpart) * 16d;
        }

        /// <summary>
        /// Get the value in sixteenths
        /// </summary>
        public double GetTimesSixteen()
        {
            return toConvert * 16d;
        }
    }
}
