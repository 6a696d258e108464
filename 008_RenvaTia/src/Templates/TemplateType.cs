/*
 * Template types, each with display text equal to its member name. The values are implicit, so
 * inserting a member anywhere but the end shifts every later value and changes what any stored
 * number maps to.
 */
namespace RenvaTia.Templates
{
    /// <summary>
    /// Standard is 0 and the default. Members number 0 to 5 in declaration order.
    /// </summary>
    [global::System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum TemplateType
    {
        [global::System.ComponentModel.Description("Standard")]
        Standard,
        [global::System.ComponentModel.Description("Label")]
        Label,
        [global::System.ComponentModel.Description("Report")]
        Report,
        [global::System.ComponentModel.Description("Thermal")]
        Thermal,
        [global::System.ComponentModel.Description("Email")]
        Email,
        /// <summary>
        /// Envelope is last, at value 5.
        /// </summary>
        [global::System.ComponentModel.Description("Envelope")]
        Envelope
    }
}
