namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public abstract class Schema {
        
        [Newtonsoft.Json.JsonPropertyAttribute("tag", Required=Newtonsoft.Json.Required.Always)]
        public Type Tag { get; set; }
    }
}
