namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class RedactedTableRow {
        
        [Newtonsoft.Json.JsonPropertyAttribute("schema", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Schema Schema { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dbName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DbName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("tableSchema", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableSchema { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("tableName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("tableRowPrimaryKeyAsString", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableRowPrimaryKeyAsString { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("redactedValues", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<RedactedValue> RedactedValues { get; set; }
    }
}
