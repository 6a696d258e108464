using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Autofac;
using Autofac.Features.OwnedInstances;
using Selteza.Shared.Business;
using RenvaTia.ApplicationCore;
using RenvaTia.UI.Controls.Design;
using RenvaTia.Users;

// Stop StyleCop from complaining when I can intelligently document members
#pragma warning disable 1591

// Stop StyleCop from complaining that I've inserted regions in random locations that break it thinking about element ordering
#pragma warning disable SA1214 // Readonly fields must appear before non-readonly fields

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// RenvaTia weight formatter
    /// </summary>
    public class WeightFormatter : IWeightFormatter
    {
        #region Fields

        private static string numberExpression = @"(\d+([.]\d*)?)";

        private static readonly Regex compoundRegex = new Regex(numberExpression + @"\s*(?:lb[s]?.?)?\s+" + numberExpression + @"\s*(?:oz.?)?", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        private static readonly Regex ouncesRegex = new Regex(numberExpression + @"\s*oz.?", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        private static readonly Regex poundsRegex = new Regex(numberExpression + @"\s*(?:lb[s]?.?)?", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        private static readonly Lazy<IWeightFormatter> instance = new Lazy<IWeightFormatter>(() =>
            DesignTimeCheck.HasNoRuntimeContext() ?
                null :
                ApplicationContainer.GetContainer().Resolve<Owned<IWeightFormatter>>().Value);

        // Current user session
        private readonly UserSession userSession;

        #endregion

        #region Class lifetime

        /// <summary>
        /// Constructor
        /// </summary>
        public WeightFormatter(UserSession userSession)
        {
            this.userSession = userSession;
        }

        /// <summary>
        /// Shared instance of the weight formatter
        /// </summary>
        public static IWeightFormatter Instance => instance.Value;

        /// <summary>
        /// Get the display text for a weight in lbs
        /// </summary>
        public string FormatWeight(double weight)
        {
            return FormatWeightInUnit(weight, WeightUnit.FractionalPounds);
        }

        /// <summary>
        /// Get the display text for a weight in lbs, using the given unit when the user has no preference
        /// </summary>
        public string FormatWeightInUnit(double weight, WeightUnit overrideFormat)
        {
            string text;

            WeightUnit? format = (WeightUnit?) userSession?.User?.Settings?.ShippingWeightFormat;

            if ((format ?? overrideFormat) == WeightUnit.FractionalPounds)
            {
                text = string.Format("{0:n2}", weight);
            }
            else
            {
                WeightValue value = new WeightValue(weight);

                text = string.Format("{0:n} lb {1} oz", value.Pounds, Math.Round(value.Ounces, 1, MidpointRounding.AwayFromZero));
            }

            return text;
        }

        /// <summary>
        /// Get the weight in lbs for the given text
        /// </summary>
        [SuppressMessage("SonarQube", "S2486:Exceptions should not be ignored", Justification = "We treat a format exception as just invalid data, so the exception should be eaten")]
        public double? ParseWeight(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            try
            {
                Match match = compoundRegex.Match(text.ToString());

                // If there was a compound weight of pounds and ounces
                if (match.Success)
                {
                    double pounds = double.Parse(match.Groups[1].Value);
                    double ounces = double.Parse(match.Groups[3].Value);

                    return pounds + (ounces / 16.0);
                }

                // If the ounces are by themselves
                Match ouncesMatch = ouncesRegex.Match(text.ToString());
                if (ouncesMatch.Success)
                {
                    return (double.Parse(ouncesMatch.Groups[1].Value) / 16.0);
                }

                // If the pounds are by themselves
                Match poundsMatch = poundsRegex.Match(text.ToString());
                if (poundsMatch.Success)
                {
                    return double.Parse(poundsMatch.Groups[1].Value);
                }
            }
            catch (FormatException)
            {

            }

            return null;
        }

        #endregion
    }
}
