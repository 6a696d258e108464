namespace RenvaTia.Templates
{
    /// <summary>
    /// Standard is 0 and the default. Members number 0 to 3 in declaration order.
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
        Thermal
    }
}
