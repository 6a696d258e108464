namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v12.0.0.0))")]
    public class PaginatedServiceResponseOfInteger : ServiceResponseOfICollectionOfInteger {
        
        [Newtonsoft.Json.JsonPropertyAttribute("pageInfo", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public PageInfo PageInfo { get; set; }
    }
}
