namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class RedactedValue {
        
        [Newtonsoft.Json.JsonPropertyAttribute("schema", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Schema Schema { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("columnName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ColumnName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("originalColumnValueAsString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OriginalColumnValueAsString { get; set; }
    }
}
