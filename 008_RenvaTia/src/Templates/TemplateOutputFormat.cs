/*
 * Template output formats. Html is 0 and therefore the default.
 */
namespace RenvaTia.Templates
{
    [global::System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum TemplateOutputFormat
    {
        [global::System.ComponentModel.Description("Html")]
        Html,
        /// <summary>
        /// The display text is uppercase "XML", while Html keeps its mixed-case name as its text.
        /// </summary>
        [global::System.ComponentModel.Description("XML")]
        Xml,
        [global::System.ComponentModel.Description("Text")]
        Text
    }
}
