/// <summary>
/// Defines two choices for a report template, its output format and its kind, each member carrying
/// a Description text; both enums start at 0, so Html and Standard are what an unset field holds.
/// </summary>
[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum TemplateOutputFormat {
    
    [System.ComponentModel.Description("Html")]
    Html,
    
    [System.ComponentModel.Description("XML")]
    Xml,
    
    [System.ComponentModel.Description("Text")]
    Text,
}

[System.Reflection.Obfuscation(Feature="PreserveLiteralValues", Exclude=false, StripAfterObfuscation=false)]
public enum TemplateType {
    
    [System.ComponentModel.Description("Standard")]
    Standard,
    
    [System.ComponentModel.Description("Label")]
    Label,
    
    [System.ComponentModel.Description("Report")]
    Report,
    
    [System.ComponentModel.Description("Thermal")]
    Thermal,
}
