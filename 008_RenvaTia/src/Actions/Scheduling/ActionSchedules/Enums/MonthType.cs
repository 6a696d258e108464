using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Actions.Scheduling.ActionSchedules.Enums
{
    /// <summary>
    /// Month the scheduled action should run
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum MonthType
    {
        /// <summary>
        /// January
        /// </summary>
        [XmlEnum("0"), Description("January")]
        January = 0,

        /// <summary>
        /// February
        /// </summary>
        [Description("February"), XmlEnum("1")]
        February,

        /// <summary>
        /// March
        /// </summary>
        [Description("March"), XmlEnum("2")]
        March,

        /// <summary>
        /// April
        /// </summary>
        [Description("April"), XmlEnum("3")]
        April,

        /// <summary>
        /// May
        /// </summary>
        [Description("May"), XmlEnum("4")]
        May,

        /// <summary>
        /// June
        /// </summary>
        [XmlEnum("5"), Description("June")]
        June,

        /// <summary>
        /// July
        /// </summary>
        [XmlEnum("6"), Description("July")]
        July,

        /// <summary>
        /// August
        /// </summary>
        [Description("August"), XmlEnum("7")]
        August,

        /// <summary>
        /// September
        /// </summary>
        [XmlEnum("8"), Description("September")]
        September,

        /// <summary>
        /// October
        /// </summary>
        [XmlEnum("9"), Description("October")]
        October,

        /// <summary>
        /// November
        /// </summary>
        [Description("November"), XmlEnum("10")]
        November,

        /// <summary>
        /// December
        /// </summary>
        [XmlEnum("11"), Description("December")]
        December
    }
}
